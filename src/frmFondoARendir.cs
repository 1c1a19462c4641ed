/*
 * Edits one cash advance: a header (client, folder, date, notes) and the list of values handed
 * over. The values live in a BindingList bound to the grid, and a popup adds or edits one value at
 * a time, with valorActual recording which row it targets. The popup's lists and required fields
 * follow the form of payment chosen in comboFormaPago, switched through the nested manager. Saved
 * values removed from the list are collected by id, so saving either inserts a new advance or
 * updates the loaded one together with those removals.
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
    /// A cash advance to account for: the values handed over for a client's folder; a new one when
    /// header is null. A saved one can be changed or deleted.
    /// </summary>
    public partial class frmFondoARendir : Form
    {
        /// <summary>
        /// Stays null while creating until the save builds one; in edit mode it is the loaded
        /// advance, whose generadorid keys both its detail and the delete.
        /// </summary>
        private FondoARendirHeader header;
        /// <summary>
        /// Fixed at construction; it chooses insert or update on save and disables deleting for a
        /// new advance.
        /// </summary>
        private bool crear;
        /// <summary>
        /// Holds the popup's current mode and swaps it whenever the form of payment changes.
        /// </summary>
        private EstadoPopupFondoARendirManager managerEstadoPopup;
        /// <summary>
        /// Replaced in the constructor's edit branch before the ListChanged handler is attached and
        /// the grid is bound, so both act on the loaded list.
        /// </summary>
        private BindingList<FondoARendirValor> listValores = new BindingList<FondoARendirValor>();
        /// <summary>
        /// Ids of values that were already saved and then removed here; they are only passed to the
        /// update, never to the insert.
        /// </summary>
        private List<decimal> idValoresEliminados = new List<decimal>();

        /// <summary>
        /// -1 means the popup is adding a new value, not editing one.
        /// </summary>
        private int valorActual = -1;

        public frmFondoARendir(FondoARendirHeader header)
        {
            InitializeComponent();
            Seguridad.Id_Modulo = 80;
            this.header = header;
            crear = header == null;
            managerEstadoPopup = new EstadoPopupFondoARendirManager(this);
            lookUpEditCliente.Properties.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("Nombre", 25, "Nombre") });
            lookUpEditCliente.Properties.DataSource = ClientesDA.selectAll();
            // Amount and value date are required for every form of payment; entity and number
            // rules are added per mode through AgregarValidacionEntidad and
            // AgregarValidacionNumero.
            foreach (var control in new Control[] { txtImporte, txtFechaValor })
                validadorPopup.SetValidationRule(control, new ConditionValidationRule
                {
                    ConditionOperator = ConditionOperator.IsNotBlank, ErrorType = ErrorType.Critical,
                    ErrorText = control == txtImporte ? "Debe ingresar el Importe" : "Debe ingresar la Fecha"
                });
            if (crear)
            {
                dateFecha.EditValue = DateTime.Now.Date;
                txtNumero.EditValue = IngresoValoresDA.GetNumeroRendicionTentativo(41);
                // A new advance has nothing stored to delete.
                btnEliminar.Enabled = false;
            }
            else
            {
                // The stored decimal agent id is converted to int for the lookup; the save
                // converts it back to decimal.
                lookUpEditCliente.EditValue = Convert.ToInt32(header.IdAgente);
                comboCarpeta.EditValue = header.Carpeta;
                dateFecha.EditValue = header.FechaSalida;
                txtNumero.EditValue = header.nroSalida;
                txtObservaciones.Text = header.Observaciones;
                Text = "Fondo a Rendir " + header.nroSalida;
                listValores = new BindingList<FondoARendirValor>(FondosARendirDA.BuscarDetalle(header.generadorid));
            }
            // Attached after the loading above, so each later change of form of payment makes the
            // manager leave the old popup mode and enter the new one.
            comboFormaPago.EditValueChanged += (s, e) => managerEstadoPopup.CambiarEstado(comboFormaPago.SelectedIndex);
            comboEntidad.EditValueChanged += comboEntidad_EditValueChanged;
            comboNumero.EditValueChanged += comboNumero_EditValueChanged;
            // Recomputed on every add, remove or replacement; a blank cheque adds 0 because its
            // Importe is zeroed.
            listValores.ListChanged += (s, e) => txtTotal.EditValue = listValores.Sum(v => v.Importe);
            grillaValores.DataSource = listValores;
            // ListChanged does not fire for the rows already in the list, so the first total is
            // computed here.
            txtTotal.EditValue = listValores.Sum(v => v.Importe);
        }

        /// <summary>
        /// The folders offered are the chosen client's.
        /// </summary>
        private void lookUpEditCliente_EditValueChanged(object sender, EventArgs e)
        {
            // A cleared client becomes 0, which gives the folder combo an empty list instead of a
            // query.
            int cliente = lookUpEditCliente.EditValue == null ? 0 : Convert.ToInt32(lookUpEditCliente.EditValue);
            comboCarpeta.Properties.DataSource = cliente == 0 ? new List<Carpetas>() : CarpetasDA.select(Program.IdEmpresa, cliente);
        }

        private void comboEntidad_EditValueChanged(object sender, EventArgs e)
        {
            // Own cheques (also the blank ones) are listed for the chosen account.
            if ((comboFormaPago.SelectedIndex == 1 || comboFormaPago.SelectedIndex == 4) && comboEntidad.EditValue != null)
            {
                // Own cheques are keyed by their number, so EditValue holds the number itself, and
                // ObtenerDatosIngresados stores that number in IdNumero.
                comboNumero.Properties.DataSource = IngresoValoresDA.selectChequesPropiosDisponibles(Program.IdEmpresa, Convert.ToInt32(comboEntidad.EditValue));
                comboNumero.Properties.ValueMember = "Numero";
                comboNumero.Properties.DisplayMember = "Numero";
                // A new view replaces the previous one each time the account changes, so columns
                // never pile up.
                GridView gridView = new GridView();
                gridView.Columns.AddVisible("Numero", "Número Cheque");
                gridView.Columns.AddVisible("Detalle");
                comboNumero.Properties.View = gridView;
            }
        }

        /// <summary>
        /// A third-party cheque brings its bank, amount and date: only the cheque is chosen.
        /// </summary>
        private void comboNumero_EditValueChanged(object sender, EventArgs e)
        {
            // Acts only for index 2 and only when the selected row is a ChequesCarteraBanco; any
            // other row or mode leaves the fields as typed.
            if (comboFormaPago.SelectedIndex != 2 || !(comboNumero.GetSelectedDataRow() is ChequesCarteraBanco cheque)) return;
            // This fires comboEntidad_EditValueChanged, which does nothing for index 2, so the
            // cheque list is not reloaded.
            comboEntidad.EditValue = cheque.IdBanco;
            txtImporte.EditValue = cheque.Importe;
            txtFechaValor.EditValue = cheque.Fecha;
        }

        /// <summary>
        /// Own accounts keyed by IdBanco; the transfer branch of ObtenerDatosIngresados reads the
        /// selected row back as BancosPropios for its name and account number.
        /// </summary>
        internal void CargarComboEntidadChequePropio()
        {
            comboEntidad.Properties.DataSource = IngresoValoresDA.selectCuentasPropias(Program.IdEmpresa);
            comboEntidad.Properties.ValueMember = "IdBanco";
            comboEntidad.Properties.DisplayMember = "Nombre";
            GridView gridView = new GridView();
            gridView.Columns.AddVisible("Nombre");
            gridView.Columns.AddVisible("NumeroCuenta", "Número Cuenta");
            comboEntidad.Properties.View = gridView;
        }

        /// <summary>
        /// Banks keyed by Generadorid; the default branch of ObtenerDatosIngresados stores that key
        /// as IdBanco and the shown name as Banco.
        /// </summary>
        internal void CargarComboEntidadChequeTerceros()
        {
            comboEntidad.Properties.DataSource = BancosDA.selectBancosIngresoValores(80);
            comboEntidad.Properties.ValueMember = "Generadorid";
            comboEntidad.Properties.DisplayMember = "Nombre";
            GridView gridView = new GridView();
            gridView.Columns.AddVisible("Nombre", "Banco");
            comboEntidad.Properties.View = gridView;
        }

        /// <summary>
        /// Cheques in portfolio keyed by GeneradorId but shown by Numero, so a saved third-party
        /// value gets the cheque's id in IdNumero and its printed number in Numero.
        /// </summary>
        internal void CargarComboNumeroChequesTerceros()
        {
            comboNumero.Properties.DataSource = IngresoValoresDA.selectChequesCarteraBanco(Program.IdEmpresa);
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

        /// <summary>
        /// Sets the required-field rule on comboEntidad, replacing any earlier rule on that
        /// control, with the mode's own message.
        /// </summary>
        internal void AgregarValidacionEntidad(string mensajeError)
        {
            validadorPopup.SetValidationRule(comboEntidad, new ConditionValidationRule
            {
                ConditionOperator = ConditionOperator.IsNotBlank, ErrorType = ErrorType.Critical, ErrorText = mensajeError
            });
        }

        internal void AgregarValidacionNumero(string mensajeError)
        {
            validadorPopup.SetValidationRule(comboNumero, new ConditionValidationRule
            {
                ConditionOperator = ConditionOperator.IsNotBlank, ErrorType = ErrorType.Critical, ErrorText = mensajeError
            });
        }

        private void btnAgregarValor_Click(object sender, EventArgs e)
        {
            // -1 marks that the popup adds a new row instead of replacing one.
            InicializarPopup(-1);
        }

        private void btnModificarValor_Click(object sender, EventArgs e)
        {
            // The count only guards an empty selection; the row edited is the focused one.
            if (gridViewValores.SelectedRowsCount == 0)
                XtraMessageBox.Show("Debe seleccionar un item para editarlo", "Seleccione un item", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            else
                InicializarPopup(gridViewValores.FocusedRowHandle);
        }

        private void btnEliminarValor_Click(object sender, EventArgs e)
        {
            if (gridViewValores.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("Debe seleccionar un item para eliminarlo", "Seleccione un item", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The focused row handle is used directly as the list index, which holds while the
            // grid shows the list in its own order.
            FondoARendirValor valor = listValores[gridViewValores.FocusedRowHandle];
            // Only rows that came from storage need deleting there: a loaded row with generadorid
            // 15 adds 15 to the list, while a row added in this session just disappears.
            if (valor.Estado != Estado.Nuevo) idValoresEliminados.Add(valor.generadorid);
            listValores.Remove(valor);
        }

        private void InicializarPopup(int valorSeleccionado)
        {
            valorActual = valorSeleccionado;
            if (valorSeleccionado == -1)
            {
                // Setting index 0 selects the cash mode through the change handler; the amount is
                // cleared so the previous entry does not carry over.
                comboFormaPago.SelectedIndex = 0;
                txtImporte.EditValue = null;
            }
            else
            {
                FondoARendirValor valor = listValores[valorSeleccionado];
                // Selected by the stored text, and set first so the change handler switches the
                // popup mode before the entity and number are filled.
                comboFormaPago.SelectedItem = valor.FormaPago;
                // Cash has no entity to restore.
                if (comboFormaPago.SelectedIndex != 0)
                    comboEntidad.EditValue = valor.IdBanco;
                // Runs after the entity is set, whose handler has just loaded that account's own
                // cheques, so the stored number can be matched.
                if (comboFormaPago.SelectedIndex == 1 || comboFormaPago.SelectedIndex == 4)
                    comboNumero.EditValue = valor.Numero;
                txtFechaValor.EditValue = valor.Fecha;
                // A blank cheque's Importe is 0, so its estimated amount is what the user edits.
                txtImporte.EditValue = comboFormaPago.SelectedIndex == 4 ? valor.ImporteEstimado : valor.Importe;
            }
            // Opens near the grid's top-left corner, 20 pixels in on each axis.
            popupAgregarValor.ShowPopup(grillaValores.PointToScreen(new Point(20, 20)));
            comboFormaPago.Focus();
        }

        /// <summary>
        /// A blank cheque carries only its estimated amount.
        /// </summary>
        private FondoARendirValor ObtenerDatosIngresados()
        {
            // FormaPago keeps the combo's text, which InicializarPopup later matches through
            // SelectedItem to restore the mode.
            var valor = new FondoARendirValor
            {
                FormaPago = comboFormaPago.EditValue.ToString(),
                Fecha = Convert.ToDateTime(txtFechaValor.EditValue),
                Importe = Convert.ToDecimal(txtImporte.EditValue)
            };
            switch (comboFormaPago.SelectedIndex)
            {
                // Cash gets the fixed name Caja and no bank id or number.
                case 0:
                    valor.Banco = "Caja";
                    break;
                case 3:
                    // A transfer takes the account's id, name and account number from the selected
                    // row instead of the combo's key and text.
                    var cuenta = (BancosPropios)comboEntidad.GetSelectedDataRow();
                    valor.IdBanco = cuenta.IdBanco;
                    valor.Banco = cuenta.Nombre;
                    valor.Numero = cuenta.NumeroCuenta;
                    break;
                // Own, third-party and blank cheques store the entity key and text and the number
                // key and text.
                default:
                    valor.IdBanco = Convert.ToDecimal(comboEntidad.EditValue);
                    valor.Banco = comboEntidad.Properties.GetDisplayText(comboEntidad.EditValue);
                    valor.IdNumero = Convert.ToInt32(comboNumero.EditValue);
                    valor.Numero = comboNumero.Properties.GetDisplayText(comboNumero.EditValue);
                    break;
            }
            // A blank cheque entered as 5000 leaves ImporteEstimado 5000 and Importe 0, so it does
            // not raise the total.
            if (comboFormaPago.SelectedIndex == 4)
            {
                valor.ImporteEstimado = valor.Importe;
                valor.Importe = 0;
            }
            return valor;
        }

        private void btnIngresarValor_Click(object sender, EventArgs e)
        {
            // Checks the amount, date and whatever entity and number rules the current mode has
            // set.
            if (!validadorPopup.Validate()) return;
            FondoARendirValor valor = ObtenerDatosIngresados();
            if (valorActual == -1)
            {
                valor.Estado = Estado.Nuevo;
                listValores.Add(valor);
            }
            else
            {
                // Editing keeps the row's id; a row still Nuevo stays Nuevo so it is inserted, and
                // a saved one becomes Modificado so it is updated.
                valor.generadorid = listValores[valorActual].generadorid;
                valor.Estado = listValores[valorActual].Estado == Estado.Nuevo ? Estado.Nuevo : Estado.Modificado;
                // Replacing by index raises ListChanged, which refreshes the total.
                listValores[valorActual] = valor;
            }
            popupAgregarValor.HidePopup();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Closes the form when it is shown as a dialog; nothing is saved.
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Refuses to save without a client or without values; the closing checks are the save's.
        /// </summary>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            if (lookUpEditCliente.EditValue == null)
            {
                XtraMessageBox.Show("Debe seleccionar el cliente del fondo", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (listValores.Count == 0)
            {
                XtraMessageBox.Show("Debe ingresar los valores para guardar el fondo a rendir", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Only a new advance gets a header object here; in edit mode the loaded one is
            // overwritten field by field.
            if (crear) header = new FondoARendirHeader();
            header.IdAgente = Convert.ToDecimal(lookUpEditCliente.EditValue);
            // No folder chosen is saved as an empty string.
            header.Carpeta = comboCarpeta.EditValue == null ? "" : comboCarpeta.EditValue.ToString();
            header.FechaSalida = Convert.ToDateTime(dateFecha.EditValue);
            header.Observaciones = txtObservaciones.Text;
            // Removed ids go only to the update, since a new advance has no stored values to
            // delete.
            bool guardado = crear ? FondosARendirDA.InsertarNuevoFondo(header, listValores)
                                  : FondosARendirDA.ActualizarFondo(header, listValores, idValoresEliminados);
            if (guardado)
            {
                XtraMessageBox.Show("Se guardó el fondo a rendir exitosamente", "Todo OK", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                DialogResult = DialogResult.OK;
            }
            else if (crear)
            {
                // Back to null so the form still holds no saved advance; the next attempt builds a
                // fresh header since crear stays true.
                header = null;
            }
        }

        /// <summary>
        /// Deleting changes the month of the advance, so that month must be open; an advance the
        /// client's expense reports already took from stays.
        /// </summary>
        private void btnEliminar_Click(object sender, EventArgs e)
        {
            string mensaje;
            // FechaSalida must fall in a month still open; otherwise the returned message explains
            // why.
            if (!OtrosDA.ControlCierresMensualesModulos(out mensaje, header.FechaSalida))
            {
                XtraMessageBox.Show(mensaje, "No se puede eliminar este fondo a rendir", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (XtraMessageBox.Show("¿Está seguro que desea eliminar este fondo a rendir?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // A false result is reported as the client having already accounted for expenses with
            // this advance.
            if (FondosARendirDA.Del(header.generadorid))
            {
                XtraMessageBox.Show("Se eliminó el fondo a rendir exitosamente", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                DialogResult = DialogResult.OK;
            }
            else
            {
                XtraMessageBox.Show("El cliente ya rindió gastos con este fondo", "No se puede eliminar este fondo a rendir", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Switches the values popup between the modes of EstadoPopupFondoARendir.cs, by the
        /// position of the form chosen in comboFormaPago.
        /// </summary>
        private class EstadoPopupFondoARendirManager
        {
            private frmFondoARendir form;
            /// <summary>
            /// The current mode; Salir is always called on it before it is replaced.
            /// </summary>
            private EstadoPopupFondoARendir estadoPopup;

            internal EstadoPopupFondoARendirManager(frmFondoARendir form)
            {
                this.form = form;
                // Starts in the cash mode without calling Entrar.
                estadoPopup = new EstadoEfectivoPopupFondoARendir(form);
            }

            internal void CambiarEstado(int formaPagoSeleccionada)
            {
                // The old mode leaves before the new one is built and entered.
                estadoPopup.Salir();
                switch (formaPagoSeleccionada)
                {
                    case 0:
                        estadoPopup = new EstadoEfectivoPopupFondoARendir(form);
                        break;
                    case 1:
                        estadoPopup = new EstadoChequePropioPopupFondoARendir(form);
                        break;
                    case 2:
                        estadoPopup = new EstadoChequeTercerosPopupFondoARendir(form);
                        break;
                    case 3:
                        estadoPopup = new EstadoTransferenciaPopupFondoARendir(form);
                        break;
                    case 4:
                        estadoPopup = new EstadoChequeEnBlancoPopupFondoARendir(form);
                        break;
                    default:
                        // Any other index, such as -1 for a cleared combo, throws instead of
                        // leaving the popup without a mode.
                        throw new NotImplementedException("Forma pago " + formaPagoSeleccionada + " no implementada");
                }
                estadoPopup.Entrar();
            }
        }
    }
}
