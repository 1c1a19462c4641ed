/*
 * Opens either blank, with today's date and a tentative number, or filled from a saved report with
 * its expense and value rows. Both row sets live in BindingLists bound to the grids, and every
 * ListChanged recomputes the three totals. Rows are added or edited in popups: an index field says
 * which row is being edited, or -1 when adding. The Ids of saved rows that are removed are
 * collected so the update can delete them. The values popup reshapes itself by payment form
 * through EstadoPopupValoresManager, whose states call back into the internal loaders and
 * validation setters. Saving fills the header and hands it, with both lists, to an insert or an
 * update.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Alpha.Contable.Complementos.DA;
using Alpha.Contable.Complementos.Entities;
using Alpha.Contable.Complementos.ViewModels;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Grid;

namespace Alpha.Contable.Complementos
{
    /// <summary>
    /// Entry of an expense report; a new one when cabecera is null. The expenses are made for the
    /// chosen client, each charged to one of its folders or to none; the values pay them, and what
    /// they don't pay is taken from the client's funds to account for.
    /// </summary>
    public partial class frmRendicion : Form
    {
        /// <summary>
        /// Null for a new report until the save builds it; for an existing report, the loaded
        /// header that the save updates in place.
        /// </summary>
        private Rendicion_Cabecera cabecera;
        /// <summary>
        /// Fixed at construction and decides between insert and update, even after cabecera has
        /// been assigned.
        /// </summary>
        private bool crear;
        private EstadoPopupValoresManager managerEstadoPopupValores;
        /// <summary>
        /// Replaced in the constructor when editing. The ListChanged handlers and grid bindings are
        /// attached after that, so they always point at the final lists.
        /// </summary>
        private BindingList<RendicionGastosViewModel> listGastos = new BindingList<RendicionGastosViewModel>();
        private BindingList<RendicionValoresViewModel> listValores = new BindingList<RendicionValoresViewModel>();
        /// <summary>
        /// Ids of saved rows removed while the form is open. Rows still in state Nuevo are never
        /// recorded, since nothing is stored for them.
        /// </summary>
        private List<decimal> idGastosEliminados = new List<decimal>();
        private List<decimal> idValoresEliminados = new List<decimal>();
        /// <summary>
        /// The company's accounts. They serve as the expense concept list and, for payment form 4,
        /// as the entity list. The constructor's fallback keeps this list from being null.
        /// </summary>
        private List<Cuentas> cuentas;

        /// <summary>
        /// -1 means the popup is adding a new row, not editing one.
        /// </summary>
        private int gastoActual = -1;
        /// <summary>
        /// Index into listValores of the value being edited, or -1 when adding, as with
        /// gastoActual.
        /// </summary>
        private int valorActual = -1;

        /// <summary>
        /// Recomputed on every read. ActualizarTotales reads it twice per refresh.
        /// </summary>
        private decimal TotalGastos => listGastos.Sum(g => g.Total);
        private decimal TotalValores => listValores.Sum(v => v.Importe);

        public frmRendicion(Rendicion_Cabecera cabecera)
        {
            InitializeComponent();
            Seguridad.Id_Modulo = 80;
            this.cabecera = cabecera;
            crear = cabecera == null;
            // Built before any payment form is chosen; its constructor starts in the cash state.
            managerEstadoPopupValores = new EstadoPopupValoresManager(this);
            CargarClientes();
            // A null result becomes an empty list, so the concept combo and the name lookups below
            // always have a list to work with.
            cuentas = CuentasDA.selectCuentasAsientos(Program.IdEmpresa) ?? new List<Cuentas>();
            comboConcepto.Properties.DataSource = cuentas;
            CargarValidaciones();
            if (crear)
            {
                dateFecha.EditValue = DateTime.Now.Date;
                // Only shown: btnGuardar never copies txtNumero into the header.
                txtNumero.EditValue = IngresoValoresDA.GetNumeroRendicionTentativo(40);
            }
            else
            {
                // The header holds Id_Agente as a decimal; it is converted to int before it
                // becomes the lookup's value.
                lookUpEditCliente.EditValue = Convert.ToInt32(cabecera.Id_Agente);
                dateFecha.EditValue = cabecera.Rendicion_Fecha;
                txtNumero.EditValue = cabecera.Rendicion_Numero;
                txtObservaciones.Text = cabecera.Observaciones;
                Text = "Rendición de Gastos " + cabecera.Rendicion_Numero;
                listGastos = new BindingList<RendicionGastosViewModel>(Rendicion_TercerosDA.Buscar(cabecera.generadorid));
                listValores = new BindingList<RendicionValoresViewModel>(Rendicion_ValoresDA.Buscar(cabecera.generadorid));
                // Stored rows carry only IdConcepto, so the display name is looked up in cuentas.
                // An account missing from that list leaves the name null.
                foreach (RendicionGastosViewModel gasto in listGastos)
                    gasto.NombreConcepto = cuentas.Where(c => c.Generadorid == gasto.IdConcepto).Select(c => c.CuentaNombre).FirstOrDefault();
            }
            // Attached in code after the stored values are loaded, so they react only to changes
            // made later.
            comboFormaPago.EditValueChanged += comboFormaPago_EditValueChanged;
            comboEntidad.EditValueChanged += comboEntidad_EditValueChanged;
            comboNumero.EditValueChanged += comboNumero_EditValueChanged;
            // BindingList raises ListChanged on add, remove and replacing an item by index. That
            // covers every add, edit and delete path below, so the totals never need a manual
            // refresh.
            listGastos.ListChanged += ActualizarTotales;
            listValores.ListChanged += ActualizarTotales;
            grillaGastos.DataSource = listGastos;
            grillaValores.DataSource = listValores;
            // First refresh by hand, because the lists were filled before the handlers were
            // attached.
            ActualizarTotales(null, null);
        }

        private void CargarClientes()
        {
            lookUpEditCliente.Properties.Columns.Clear();
            lookUpEditCliente.Properties.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("Nombre", 25, "Nombre") });
            lookUpEditCliente.Properties.DisplayMember = "Nombre";
            lookUpEditCliente.Properties.ValueMember = "generadorid";
            lookUpEditCliente.Properties.DataSource = ClientesDA.selectAll();
        }

        /// <summary>
        /// The folders offered for an expense are the chosen client's.
        /// </summary>
        private void lookUpEditCliente_EditValueChanged(object sender, EventArgs e)
        {
            // No client maps to 0, which offers an empty folder list instead of running a query.
            int cliente = lookUpEditCliente.EditValue == null ? 0 : Convert.ToInt32(lookUpEditCliente.EditValue);
            comboCarpeta.Properties.DataSource = cliente == 0 ? new List<Carpetas>() : CarpetasDA.select(Program.IdEmpresa, cliente);
        }

        /// <summary>
        /// Example: expenses of 1500 and values of 1000 give 500 in funds, the part taken from the
        /// client's funds. Values above the expenses give a negative figure.
        /// </summary>
        private void ActualizarTotales(object sender, EventArgs e)
        {
            txtTotalGastos.EditValue = TotalGastos;
            txtTotalValores.EditValue = TotalValores;
            txtTotalFondos.EditValue = TotalGastos - TotalValores;
        }

        /// <summary>
        /// Both popups open 20 pixels in from the grid's top-left corner, converted to screen
        /// coordinates.
        /// </summary>
        private Point PuntoPopup(Control grilla) => grilla.PointToScreen(new Point(20, 20));

        private void CargarValidaciones()
        {
            // One required-field rule per expense input; the error text is chosen by the control
            // the rule belongs to.
            foreach (var control in new Control[] { comboConcepto, txtCantidad, txtPrecio })
                validadorGastos.SetValidationRule(control, new ConditionValidationRule
                {
                    ConditionOperator = ConditionOperator.IsNotBlank, ErrorType = ErrorType.Critical,
                    ErrorText = control == comboConcepto ? "Debe seleccionar la Cuenta" : "Debe ingresar " + (control == txtCantidad ? "la Cantidad" : "el Precio")
                });
            // Amount and date are required for every payment form. The entity and number rules are
            // added per form through AgregarValidacionEntidad and AgregarValidacionNumero.
            validadorAgregarValores.SetValidationRule(txtImporte, new ConditionValidationRule
            {
                ConditionOperator = ConditionOperator.IsNotBlank, ErrorType = ErrorType.Critical, ErrorText = "Debe ingresar el Importe"
            });
            validadorAgregarValores.SetValidationRule(txtFechaValor, new ConditionValidationRule
            {
                ConditionOperator = ConditionOperator.IsNotBlank, ErrorType = ErrorType.Critical, ErrorText = "Debe ingresar la Fecha"
            });
        }

        #region Gastos

        private void btnAgregarGasto_Click(object sender, EventArgs e)
        {
            InicializarPopupGastos(-1);
        }

        private void btnModificarGasto_Click(object sender, EventArgs e)
        {
            // Editing acts on the focused row; SelectedRowsCount only checks that some row is
            // selected.
            if (gridViewGastos.SelectedRowsCount == 0)
                XtraMessageBox.Show("Debe seleccionar un item para editarlo", "Seleccione un item", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            else
                InicializarPopupGastos(gridViewGastos.FocusedRowHandle);
        }

        private void btnEliminarGasto_Click(object sender, EventArgs e)
        {
            if (gridViewGastos.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("Debe seleccionar un item para eliminarlo", "Seleccione un item", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            RendicionGastosViewModel gasto = listGastos[gridViewGastos.FocusedRowHandle];
            if (gasto.Estado != Estado.Nuevo) idGastosEliminados.Add(gasto.Id);
            // Removing the row raises ListChanged, which refreshes the totals.
            listGastos.Remove(gasto);
        }

        private void InicializarPopupGastos(int gastoSeleccionado)
        {
            gastoActual = gastoSeleccionado;
            // -1 opens an empty popup with quantity 1; any other index fills the fields from that
            // row.
            RendicionGastosViewModel gasto = gastoSeleccionado == -1 ? null : listGastos[gastoSeleccionado];
            comboCarpeta.EditValue = gasto?.Carpeta;
            // Boxed explicitly so both branches of the conditional have the type object.
            comboConcepto.EditValue = gasto == null ? null : (object)gasto.IdConcepto;
            txtCantidad.EditValue = gasto == null ? 1m : gasto.Cantidad;
            txtPrecio.EditValue = gasto?.Precio;
            txtObvGasto.EditValue = gasto?.Observaciones;
            popupAgregarGasto.ShowPopup(PuntoPopup(grillaGastos));
            comboConcepto.Focus();
        }

        private void btnIngresarGasto_Click(object sender, EventArgs e)
        {
            // Nothing is stored while a required field is blank, and the popup stays open.
            if (!validadorGastos.Validate()) return;
            // A new row object is built even when editing. Id and Estado keep their defaults for
            // an addition and are copied from the old row below for an edit.
            var gasto = new RendicionGastosViewModel
            {
                IdCliente = Convert.ToDecimal(lookUpEditCliente.EditValue ?? 0),
                NombreCliente = lookUpEditCliente.Text,
                Tipo = "Cuenta",
                IdConcepto = Convert.ToDecimal(comboConcepto.EditValue),
                NombreConcepto = comboConcepto.Text,
                Carpeta = comboCarpeta.EditValue == null ? "" : comboCarpeta.EditValue.ToString(),
                Cantidad = Convert.ToDecimal(txtCantidad.EditValue),
                Precio = Convert.ToDecimal(txtPrecio.EditValue),
                Observaciones = txtObvGasto.Text
            };
            if (gastoActual == -1)
            {
                listGastos.Add(gasto);
            }
            else
            {
                // A row not saved yet stays new; a saved one is updated in place.
                gasto.Id = listGastos[gastoActual].Id;
                // Example: editing a row loaded from storage marks it Modificado, while editing a
                // row added in this session keeps it Nuevo, so it is still inserted rather than
                // updated.
                gasto.Estado = listGastos[gastoActual].Estado == Estado.Nuevo ? Estado.Nuevo : Estado.Modificado;
                // Replacing by index keeps the row's position in the grid and raises ListChanged.
                listGastos[gastoActual] = gasto;
            }
            popupAgregarGasto.HidePopup();
        }

        #endregion

        #region Valores

        private void comboFormaPago_EditValueChanged(object sender, EventArgs e)
        {
            // The combo's position picks the popup state: 0 cash, 1 own cheque, 2 third-party
            // cheque, 3 transfer, 4 other.
            managerEstadoPopupValores.CambiarEstado(comboFormaPago.SelectedIndex);
        }

        private void comboEntidad_EditValueChanged(object sender, EventArgs e)
        {
            // Cheque Propio lists the cheques of the chosen account; Transferencia takes its number.
            switch (comboFormaPago.SelectedIndex)
            {
                case 1:
                    CargarComboNumeroChequePropio();
                    break;
                case 3:
                    // The account number is read from the selected BancosPropios row, so it always
                    // matches the chosen account.
                    if (comboEntidad.EditValue != null)
                        comboNumero.Text = ((BancosPropios)comboEntidad.GetSelectedDataRow()).NumeroCuenta;
                    break;
            }
        }

        /// <summary>
        /// A third-party cheque brings its bank, amount and date: only the cheque is chosen.
        /// </summary>
        private void comboNumero_EditValueChanged(object sender, EventArgs e)
        {
            // Only third-party cheques (form 2) fill other fields from the number; the other forms
            // ignore the number here.
            if (comboFormaPago.SelectedIndex != 2 || comboNumero.EditValue == null) return;
            var cheque = (ChequesCarteraBanco)comboNumero.GetSelectedDataRow();
            // A value with no matching row leaves bank, amount and date untouched.
            if (cheque == null) return;
            comboEntidad.EditValue = cheque.IdBanco;
            txtImporte.EditValue = cheque.Importe;
            txtFechaValor.EditValue = cheque.Fecha;
        }

        internal void CargarComboNumeroChequePropio()
        {
            // Null or -1 means no account is chosen, and the previous cheque list stays in place.
            if (comboEntidad.EditValue == null || Convert.ToInt32(comboEntidad.EditValue) == -1) return;
            comboNumero.Properties.DataSource = IngresoValoresDA.selectChequesPropiosDisponibles(Program.IdEmpresa, Convert.ToInt32(comboEntidad.EditValue));
            // The value and the display text are both Numero, so the number itself is what gets
            // saved for own cheques.
            comboNumero.Properties.ValueMember = "Numero";
            comboNumero.Properties.DisplayMember = "Numero";
            // Each loader installs its own grid view, so the dropdown columns always match the
            // data source set just before.
            GridView gridView = new GridView();
            gridView.Columns.AddVisible("Numero", "Número Cheque");
            gridView.Columns.AddVisible("Detalle");
            comboNumero.Properties.View = gridView;
        }

        internal void CargarComboEntidadChequePropio()
        {
            comboEntidad.Properties.DataSource = IngresoValoresDA.selectCuentasPropias(Program.IdEmpresa);
            // The value is the account's IdBanco, which ObtenerDatosIngresadosValores stores as
            // the value's bank.
            comboEntidad.Properties.ValueMember = "IdBanco";
            comboEntidad.Properties.DisplayMember = "Nombre";
            GridView gridView = new GridView();
            gridView.Columns.AddVisible("Nombre");
            gridView.Columns.AddVisible("NumeroCuenta", "Número Cuenta");
            comboEntidad.Properties.View = gridView;
        }

        internal void CargarComboEntidadChequeTerceros()
        {
            comboEntidad.Properties.DataSource = BancosDA.selectBancosIngresoValores(80);
            comboEntidad.Properties.ValueMember = "Generadorid";
            comboEntidad.Properties.DisplayMember = "Nombre";
            GridView gridView = new GridView();
            gridView.Columns.AddVisible("Nombre", "Banco");
            comboEntidad.Properties.View = gridView;
        }

        internal void CargarComboNumeroChequesTerceros()
        {
            comboNumero.Properties.DataSource = IngresoValoresDA.selectChequesCarteraBanco(Program.IdEmpresa);
            // The value is the cheque's GeneradorId and the display text its number.
            // ObtenerDatosIngresadosValores stores the first as IdNumero and the second as Numero.
            comboNumero.Properties.ValueMember = "GeneradorId";
            comboNumero.Properties.DisplayMember = "Numero";
            GridView gridView = new GridView();
            gridView.Columns.AddVisible("Fecha");
            gridView.Columns.AddVisible("Banco");
            gridView.Columns.AddVisible("Numero", "Número");
            gridView.Columns.AddVisible("Importe");
            gridView.Columns.AddVisible("Recibido", "Origen/Cliente");
            comboNumero.Properties.View = gridView;
        }

        internal void CargarComboCuentas()
        {
            // Reuses the expense account list for form 4.
            comboEntidad.Properties.DataSource = cuentas;
            comboEntidad.Properties.ValueMember = "Generadorid";
            comboEntidad.Properties.DisplayMember = "CuentaNombre";
            GridView gridView = new GridView();
            gridView.Columns.AddVisible("CuentaNombre", "Cuenta");
            comboEntidad.Properties.View = gridView;
        }

        internal void AgregarValidacionEntidad(string mensajeError)
        {
            // Called by the popup states so that the entity becomes required, with a message each
            // state supplies.
            validadorAgregarValores.SetValidationRule(comboEntidad, new ConditionValidationRule
            {
                ConditionOperator = ConditionOperator.IsNotBlank, ErrorType = ErrorType.Critical, ErrorText = mensajeError
            });
        }

        internal void AgregarValidacionNumero(string mensajeError)
        {
            validadorAgregarValores.SetValidationRule(comboNumero, new ConditionValidationRule
            {
                ConditionOperator = ConditionOperator.IsNotBlank, ErrorType = ErrorType.Critical, ErrorText = mensajeError
            });
        }

        private void btnAgregarValor_Click(object sender, EventArgs e)
        {
            InicializarValoresPopupValores(-1);
        }

        private void btnModificarValor_Click(object sender, EventArgs e)
        {
            if (gridViewValores.SelectedRowsCount == 0)
                XtraMessageBox.Show("Debe seleccionar un item para editarlo", "Seleccione un item", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            else
                InicializarValoresPopupValores(gridViewValores.FocusedRowHandle);
        }

        private void btnEliminarValor_Click(object sender, EventArgs e)
        {
            if (gridViewValores.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("Debe seleccionar un item para eliminarlo", "Seleccione un item", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            RendicionValoresViewModel valor = listValores[gridViewValores.FocusedRowHandle];
            if (valor.Estado != Estado.Nuevo) idValoresEliminados.Add(valor.Id);
            listValores.Remove(valor);
        }

        private void InicializarValoresPopupValores(int valorSeleccionado)
        {
            valorActual = valorSeleccionado;
            // A new value starts at form 0 with amount and notes cleared; the date keeps whatever
            // it last held.
            if (valorSeleccionado == -1)
            {
                comboFormaPago.SelectedIndex = 0;
                txtImporte.EditValue = null;
                txtObvValores.EditValue = null;
            }
            else
            {
                RendicionValoresViewModel valor = listValores[valorSeleccionado];
                // The form goes first, since its change switches the popup state and the lists the
                // entity and number are chosen from.
                comboFormaPago.SelectedItem = valor.FormaPago;
                // Forms 1 and 3 keep their bank in IdBanco, and form 4 keeps its account in
                // IdCuenta. Own cheques also restore their number.
                switch (comboFormaPago.SelectedIndex)
                {
                    case 1:
                        comboEntidad.EditValue = valor.IdBanco;
                        comboNumero.EditValue = valor.Numero;
                        break;
                    case 3:
                        comboEntidad.EditValue = valor.IdBanco;
                        break;
                    case 4:
                        comboEntidad.EditValue = valor.IdCuenta;
                        break;
                }
                // Date and amount are set after the entity and number, so a third-party cheque
                // selection can't overwrite the saved figures.
                txtFechaValor.EditValue = valor.Fecha;
                txtImporte.EditValue = valor.Importe;
                txtObvValores.EditValue = valor.Observaciones;
            }
            popupAgregarValor.ShowPopup(PuntoPopup(grillaValores));
            comboFormaPago.Focus();
        }

        internal RendicionValoresViewModel ObtenerDatosIngresadosValores()
        {
            // IdFormaPago is the combo position, the same index the popup states use, and
            // FormaPago is its text. IdMoneda is always 1.
            var valor = new RendicionValoresViewModel
            {
                Importe = Convert.ToDecimal(txtImporte.EditValue),
                Fecha = Convert.ToDateTime(txtFechaValor.EditValue),
                Observaciones = txtObvValores.Text,
                IdMoneda = 1,
                IdFormaPago = comboFormaPago.SelectedIndex,
                FormaPago = comboFormaPago.EditValue.ToString()
            };
            switch (valor.IdFormaPago)
            {
                case 0:
                    // Cash has no bank; the fixed name fills the bank column.
                    valor.NombreBanco = "Caja";
                    break;
                case 1:
                case 2:
                    // Own and third-party cheques keep both the ids and the display texts of
                    // entity and number.
                    valor.IdBanco = Convert.ToInt32(comboEntidad.EditValue);
                    valor.NombreBanco = comboEntidad.Properties.GetDisplayText(comboEntidad.EditValue);
                    valor.IdNumero = Convert.ToInt32(comboNumero.EditValue);
                    valor.Numero = comboNumero.Properties.GetDisplayText(comboNumero.EditValue);
                    break;
                case 3:
                    // A transfer takes its bank id, name and account number from the selected
                    // account row.
                    var cuenta = (BancosPropios)comboEntidad.GetSelectedDataRow();
                    valor.IdBanco = cuenta.IdBanco;
                    valor.NombreBanco = cuenta.Nombre;
                    valor.Numero = cuenta.NumeroCuenta;
                    break;
                case 4:
                    valor.NombreBanco = "No aplicable";
                    // For other forms the entity is an account, so it goes to IdCuenta and Cuenta,
                    // and the bank column shows a fixed text.
                    valor.IdCuenta = Convert.ToInt32(comboEntidad.EditValue);
                    valor.Cuenta = comboEntidad.Properties.GetDisplayText(comboEntidad.EditValue);
                    break;
            }
            return valor;
        }

        private void btnIngresarValor_Click(object sender, EventArgs e)
        {
            if (!validadorAgregarValores.Validate()) return;
            RendicionValoresViewModel valor = ObtenerDatosIngresadosValores();
            if (valorActual == -1)
            {
                listValores.Add(valor);
            }
            else
            {
                // Same rule as for expenses: an unsaved row stays Nuevo, and a saved one becomes
                // Modificado and keeps its Id.
                valor.Id = listValores[valorActual].Id;
                valor.Estado = listValores[valorActual].Estado == Estado.Nuevo ? Estado.Nuevo : Estado.Modificado;
                listValores[valorActual] = valor;
            }
            popupAgregarValor.HidePopup();
        }

        #endregion

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form as cancelled. Nothing is saved, and the
            // collected deletions are dropped.
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Refuses to save without a client or without expenses; the rest (closed months, values
        /// above the expenses, expenses the client's funds don't cover) is checked by the save.
        /// </summary>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            if (lookUpEditCliente.EditValue == null)
            {
                XtraMessageBox.Show("Debe seleccionar el cliente de la rendición", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (listGastos.Count == 0)
            {
                XtraMessageBox.Show("Debe ingresar los gastos para guardar la rendición", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // One date serves as report, voucher and entry date.
            DateTime fecha = Convert.ToDateTime(dateFecha.EditValue);
            if (crear)
                cabecera = new Rendicion_Cabecera { Creadopor = Program.IdUsuario, Creadoel = DateTime.Now };
            cabecera.Modificadopor = Program.IdUsuario;
            cabecera.Modificadoel = DateTime.Now;
            cabecera.Id_Empresa = Program.IdEmpresa;
            cabecera.Id_Agente = Convert.ToDecimal(lookUpEditCliente.EditValue);
            cabecera.Rendicion_Fecha = fecha;
            cabecera.F_Comprobante = fecha;
            cabecera.FechaAsiento = fecha;
            cabecera.Observaciones = txtObservaciones.Text;
            // The report is always kept in currency 1 at an exchange rate of 1.
            cabecera.idMonedaOp = 1;
            cabecera.TipodeCambio = 1;
            // An insert gets no deletion lists, since a new report has no stored rows to remove.
            bool guardada = crear
                ? IngresoValoresDA.InsertarRendicion(cabecera, listGastos, listValores)
                : IngresoValoresDA.ActualizarRendicion(cabecera, listGastos, listValores, idGastosEliminados, idValoresEliminados);
            if (guardada)
            {
                XtraMessageBox.Show("Se guardó la rendición " + cabecera.Rendicion_Numero + " exitosamente", "Todo OK", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Closing with OK tells the caller that the report was saved.
                DialogResult = DialogResult.OK;
            }
            else if (crear)
            {
                // After a failed first save the header is dropped, so the next attempt builds a
                // fresh one with new creation fields. An existing header keeps the values just
                // copied into it.
                cabecera = null;
            }
        }

        /// <summary>
        /// Switches the values popup between the modes of EstadoPopupValoresRendicion.cs, by the
        /// position of the form chosen in comboFormaPago.
        /// </summary>
        private class EstadoPopupValoresManager
        {
            private frmRendicion form;
            /// <summary>
            /// The current mode. The old mode's Salir always runs before it is replaced.
            /// </summary>
            private EstadoPopupValoresRendicion estadoPopupValores;

            internal EstadoPopupValoresManager(frmRendicion form)
            {
                this.form = form;
                // Starts in the cash state to match form index 0; Entrar is not called here.
                estadoPopupValores = new EstadoEfectivoPopupValoresRendicion(form);
            }

            internal void CambiarEstado(int formaPagoSeleccionada)
            {
                // The old state leaves first, so its changes to the popup are undone before the
                // new state sets up the fields.
                estadoPopupValores.Salir();
                switch (formaPagoSeleccionada)
                {
                    case 0:
                        estadoPopupValores = new EstadoEfectivoPopupValoresRendicion(form);
                        break;
                    case 1:
                        estadoPopupValores = new EstadoChequePropioPopupValoresRendicion(form);
                        break;
                    case 2:
                        estadoPopupValores = new EstadoChequeTercerosPopupValoresRendicion(form);
                        break;
                    case 3:
                        estadoPopupValores = new EstadoTransferenciaPopupValoresRendicion(form);
                        break;
                    case 4:
                        estadoPopupValores = new EstadoOtraFormaPopupValoresRendicion(form);
                        break;
                    default:
                        // Any other position, including -1 when nothing is selected, throws.
                        throw new NotImplementedException("Forma pago " + formaPagoSeleccionada + " no implementada");
                }
                // Entering runs only after the new state is assigned, so a later change will call
                // Salir on this state.
                estadoPopupValores.Entrar();
            }
        }
    }
}
