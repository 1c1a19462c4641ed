/*
 * Edits a collection ("cobranza") record: it loads the header by id, binds three editable lists
 * (payment values, third-party/advance rows and invoices to apply) to grids, and lets the user
 * move unpaid invoices into the to-apply list by double-clicking them. Payment values are added,
 * edited and removed through a popup whose fields depend on the selected payment-form index, and
 * validation rules gate the write-back to the list. Shared state ties the handlers together:
 * valorActual (-1 for a new value, otherwise a list index), compAImputarActual, idValoresAEliminar
 * and _listCobrosImpagos. InicializarValoresPopupValores must run before CargarEnGrillaValor so
 * that valorActual points at the right row.
 */
namespace Alpha.Contable.Complementos
{
    using Alpha.Contable.Complementos.DA;
    using Alpha.Contable.Complementos.Entities;
    using Alpha.Contable.Complementos.ViewModels;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    public partial class frmCobranzas : Form
    {
        /// <summary>
        /// Loads the header for generadorId and, when it exists, its child lists and header fields;
        /// the grid and handler setup after the if runs in both the create and edit cases.
        /// </summary>
        private void CargarCobranza(int generadorId)
        {
            this.cobranzasHeader = CobranzasHeaderDA.selectById(generadorId);
            // A missing header switches the form into create mode; the child lists are then left
            // as they already are and only bound to the grids.
            this.crear = this.cobranzasHeader == null;
            if (!this.crear)
            {
                // Each query result is wrapped in a BindingList so that later Add, RemoveAt and
                // indexer assignments on these fields show up in the bound grids without
                // rebinding.
                this._listCobranzasValores = new BindingList<CobranzasValores>(CobranzasValoresDA.selectByHeader(generadorId));
                this._listCobranzasTerceros = new BindingList<CobranzasTerceros>(CobranzasTercerosDA.selectByHeader(generadorId));
                this._listCobranzasDetalle = new BindingList<DetalleCobranzaViewModel>(CobranzasDetailDA.selectByHeader(generadorId));
                // The lookup's value member is the client's integer id, so the stored agent id is
                // converted to int to match it; a value of another type would not select any row.
                this.lookUpEditCliente.EditValue = Convert.ToInt32(this.cobranzasHeader.Id_Agente_Asiento);
                this.dateEditFechaComprobante.DateTime = this.cobranzasHeader.F_Comprobante;
                this.dateEditFechaAsiento.DateTime = this.cobranzasHeader.FechaAsiento;
                this.txtLetraComprobante.Text = this.cobranzasHeader.N_Comprobante_Letra;
                this.txtSucursal.Text = this.cobranzasHeader.N_Comprobante_Sucursal;
                this.txtNumero.Text = this.cobranzasHeader.N_Comprobante.ToString();
            }
            // The data source is bound and refreshed before any Columns lookups, so that the grid
            // has generated its columns from the CobranzasValores properties; every name used
            // below must match one of those properties.
            this.gridControlValores.DataSource = this._listCobranzasValores;
            this.gridView1.GridControl = this.gridControlValores;
            this.gridView1.RefreshData();
            this.gridView1.Columns["Generadorid"].Visible = false;
            this.gridView1.Columns["Creadopor"].Visible = false;
            this.gridView1.Columns["Creadoel"].Visible = false;
            this.gridView1.Columns["Modificadopor"].Visible = false;
            this.gridView1.Columns["Modificadoel"].Visible = false;
            this.gridView1.Columns["Id_Cobranzas_Header"].Visible = false;
            this.gridView1.Columns["Id_Moneda"].Visible = false;
            this.gridView1.Columns["F_Conciliacion"].Visible = false;
            this.gridView1.Columns["Conciliado"].Visible = false;
            this.gridView1.Columns["Estado"].Visible = false;
            this.gridView1.Columns["Forma_Pago"].VisibleIndex = 0;
            this.gridView1.Columns["Forma_Pago"].Caption = "Forma de Pago";
            this.gridView1.Columns["Importe"].VisibleIndex = 1;
            this.gridView1.Columns["Observaciones"].VisibleIndex = 2;
            // The bank lookup replaces the raw Id_Banco number in the grid with the bank name,
            // using the same lookup configuration as the other entity editors.
            RepositoryItemLookUpEdit edit = new RepositoryItemLookUpEdit();
            this.configurarColumEditLU(edit, "Bancos");
            this.gridView1.Columns["Id_Banco"].ColumnEdit = edit;
            this.gridView1.Columns["Id_Banco"].Caption = "Banco";
            RepositoryItemCheckEdit edit2 = new RepositoryItemCheckEdit();
            // The check editor treats the strings "1" and "0" as checked and unchecked, so
            // Conciliado is expected to hold those string values rather than a bool.
            edit2.ValueChecked = "1";
            edit2.ValueUnchecked = "0";
            this.gridView1.Columns["Conciliado"].ColumnEdit = edit2;
            // A new repository item is created for the accounts column so that it does not share
            // settings or a data source with the bank editor above.
            edit = new RepositoryItemLookUpEdit();
            this.configurarColumEditLU(edit, "Cuentas");
            this.gridView1.Columns["idCuenta_Otras"].ColumnEdit = edit;
            this.gridView1.Columns["idCuenta_Otras"].Caption = "Otra Forma";
            // The third-party grid shows only Carpeta and Total, each at a fixed width of 200;
            // auto width is turned off so those widths are kept.
            this.gridControlAnticipo.DataSource = this._listCobranzasTerceros;
            this.gridView3.GridControl = this.gridControlAnticipo;
            this.gridView3.RefreshData();
            this.gridView3.Columns["Generadorid"].Visible = false;
            this.gridView3.Columns["Creadopor"].Visible = false;
            this.gridView3.Columns["Creadoel"].Visible = false;
            this.gridView3.Columns["Modificadopor"].Visible = false;
            this.gridView3.Columns["Modificadoel"].Visible = false;
            this.gridView3.Columns["Id_Cobranzas_Header"].Visible = false;
            this.gridView3.Columns["Id_Agente"].Visible = false;
            this.gridView3.Columns["IdItem"].Visible = false;
            this.gridView3.Columns["Cantidad"].Visible = false;
            this.gridView3.Columns["Precio"].Visible = false;
            this.gridView3.Columns["Id_Comp_Header"].Visible = false;
            this.gridView3.Columns["Observaciones"].Visible = false;
            this.gridView3.Columns["Estado"].Visible = false;
            this.gridView3.Columns["Carpeta"].VisibleIndex = 0;
            this.gridView3.Columns["Carpeta"].Width = 200;
            this.gridView3.Columns["Total"].VisibleIndex = 1;
            this.gridView3.Columns["Total"].Width = 200;
            this.gridView3.OptionsView.ColumnAutoWidth = false;
            // Double-clicking either invoice grid moves data between the two lists, and the custom
            // row filter hides unpaid invoices that have already been taken.
            this.gridControlCompImpagos.DoubleClick += new EventHandler(this.gridControlCompImpagos_DoubleClick);
            ((GridView)this.gridControlCompImpagos.MainView).CustomRowFilter += new RowFilterEventHandler(this.customRowFilter);
            this.gridControlCompAImputar.DoubleClick += new EventHandler(this.gridControlCompAImputar_DoubleClick);
            this.gridControlCompAImputar.DataSource = this._listCobranzasDetalle;
        }

        /// <summary>
        /// Hides each unpaid-invoice row whose VisibleEnGrillaImpagos flag is false.
        /// e.ListSourceRow indexes _listCobrosImpagos directly, so that list must be the unpaid
        /// grid's data source in the same order. Handled is set only when hiding, so visible rows
        /// still go through the grid's normal filtering.
        /// </summary>
        private void customRowFilter(object sender, RowFilterEventArgs e)
        {
            e.Visible = this._listCobrosImpagos[e.ListSourceRow].VisibleEnGrillaImpagos;
            e.Handled = !this._listCobrosImpagos[e.ListSourceRow].VisibleEnGrillaImpagos;
        }

        /// <summary>
        /// Opens the imputation popup showing the amounts of the focused to-apply invoice; nothing
        /// happens when no row is selected.
        /// </summary>
        private void gridControlCompAImputar_DoubleClick(object sender, EventArgs e)
        {
            GridView mainView = (GridView)this.gridControlCompAImputar.MainView;
            if (mainView.SelectedRowsCount != 0)
            {
                // The focused row's list index is kept as the invoice being edited in the popup.
                this.compAImputarActual = mainView.GetDataSourceRowIndex(mainView.FocusedRowHandle);
                DetalleCobranzaViewModel o = this._listCobranzasDetalle[this.compAImputarActual];
                this.txtSubtotal.EditValue = o.SubTotal;
                this.txtIVA.EditValue = o.Iva;
                this.txtPercIVA.EditValue = o.PercepcionIVA;
                this.txtPercIIBB.EditValue = o.PercepcionIIBB;
                this.txtPercIG.EditValue = o.Ganancias;
                this.txtTotal.EditValue = o.Total;
                this.popupImputacionComprobante.ShowPopup(this.puntoPopup);
            }
        }

        /// <summary>
        /// Moves the focused unpaid invoice into the to-apply list. The same object is shared, not
        /// copied, so later edits to it affect both lists.
        /// </summary>
        private void gridControlCompImpagos_DoubleClick(object sender, EventArgs e)
        {
            GridView gridview = (GridView)this.gridControlCompImpagos.MainView;
            if (gridview.SelectedRowsCount > 0)
            {
                DetalleCobranzaViewModel detalle = this._listCobrosImpagos[gridview.GetDataSourceRowIndex(gridview.FocusedRowHandle)];
                // Duplicates are checked by reference, so double-clicking an invoice that is
                // already in the list does nothing.
                if (!this._listCobranzasDetalle.Any<DetalleCobranzaViewModel>(item => item == detalle))
                {
                    // The amount to apply starts as the full subtotal; for example, an invoice
                    // with SubTotal 1500 enters the list with Total 1500 before any user changes.
                    detalle.Total = detalle.SubTotal;
                    detalle.Estado = Estado.Nuevo;
                    // Clearing the flag and refreshing the unpaid grid makes customRowFilter run
                    // again and hide this row there.
                    detalle.VisibleEnGrillaImpagos = false;
                    this._listCobranzasDetalle.Add(detalle);
                    this.gridControlCompImpagos.RefreshDataSource();
                }
            }
        }

        /// <summary>
        /// Sets up the client lookup to show names and return generadorid as its value; when the
        /// query returns null the lookup is left unconfigured and without data.
        /// </summary>
        private void CargarClientes()
        {
            List<Clientes> localizables = ClientesDA.selectAll();
            if (localizables != null)
            {
                this.lookUpEditCliente.Properties.AutoHeight = true;
                this.lookUpEditCliente.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
                this.lookUpEditCliente.Properties.Columns.Clear();
                this.lookUpEditCliente.Properties.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("Nombre", 0x19, "Nombre") });
                this.lookUpEditCliente.Properties.DisplayMember = "Nombre";
                this.lookUpEditCliente.Properties.DropDownRows = 10;
                this.lookUpEditCliente.Properties.PopupWidth = 80;
                this.lookUpEditCliente.Properties.ValueMember = "generadorid";
                this.lookUpEditCliente.Properties.DataSource = localizables;
            }
        }

        /// <summary>
        /// Highlights the control that has focus; control_Leave restores a white background, so any
        /// control wired to both always ends up white after focus leaves.
        /// </summary>
        private void control_Enter(object sender, EventArgs e)
        {
            Control control = (Control) sender;
            control.BackColor = Color.SeaShell;
        }

        private void control_Leave(object sender, EventArgs e)
        {
            Control control = (Control) sender;
            control.BackColor = Color.White;
        }

        /// <summary>
        /// When the check box is ticked, the posting date is locked and copied from the voucher
        /// date; unticking re-enables it but keeps the copied value.
        /// </summary>
        private void CambiarEstadoDateEdit(object sender, EventArgs e)
        {
            this.dateEditFechaAsiento.Enabled = !this.checkEditFechaAsiento.Checked;
            if (this.checkEditFechaAsiento.Checked)
            {
                this.dateEditFechaAsiento.DateTime = this.dateEditFechaComprobante.DateTime;
            }
        }

        /// <summary>
        /// Configures a grid lookup editor for the given entity name, matched without regard to
        /// case. An unknown name leaves the editor unchanged, and a null query result leaves its
        /// columns set but its DataSource unset.
        /// </summary>
        private void configurarColumEditLU(RepositoryItemLookUpEdit repositoryItemLookUpEdit, string entidad)
        {
            switch (entidad.ToLower())
            {
                case "bancos":
                {
                    List<Bancos> dataSource = BancosDA.selectAll();
                    repositoryItemLookUpEdit.AutoHeight = true;
                    repositoryItemLookUpEdit.Columns.Clear();
                    LookUpColumnInfo[] values = new LookUpColumnInfo[] { new LookUpColumnInfo("Nombre", 0x19, "Valor") };
                    repositoryItemLookUpEdit.Columns.AddRange(values);
                    repositoryItemLookUpEdit.DisplayMember = "Nombre";
                    repositoryItemLookUpEdit.DropDownRows = 2;
                    repositoryItemLookUpEdit.PopupWidth = 80;
                    repositoryItemLookUpEdit.ValueMember = "Generadorid";
                    if (dataSource != null)
                    {
                        repositoryItemLookUpEdit.DataSource = dataSource;
                    }
                    break;
                }
                case "cuentas":
                {
                    // Only accounts for the current company (Program.IdEmpresa) are offered.
                    List<Cuentas> list2 = CuentasDA.selectById_Empresa(Program.IdEmpresa);
                    repositoryItemLookUpEdit.AutoHeight = true;
                    repositoryItemLookUpEdit.Columns.Clear();
                    LookUpColumnInfo[] infoArray2 = new LookUpColumnInfo[] { new LookUpColumnInfo("CuentaNumero", 80, "Numero"), new LookUpColumnInfo("CuentaNombre", 250, "Nombre") };
                    repositoryItemLookUpEdit.Columns.AddRange(infoArray2);
                    repositoryItemLookUpEdit.DisplayMember = "CuentaNombre";
                    repositoryItemLookUpEdit.DropDownRows = 20;
                    repositoryItemLookUpEdit.PopupWidth = 250;
                    repositoryItemLookUpEdit.ValueMember = "Generadorid";
                    if (list2 != null)
                    {
                        repositoryItemLookUpEdit.DataSource = list2;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Fills the value popup: -1 clears it for a new entry, and any other number is an index
        /// into _listCobranzasValores whose fields are copied in. The index is kept in valorActual
        /// for CargarEnGrillaValor.
        /// </summary>
        private void InicializarValoresPopupValores(int valorSeleccionado)
        {
            this.valorActual = valorSeleccionado;
            if (this.valorActual == -1)
            {
                this.comboFormaPago.SelectedIndex = 0;
                this.txtImporte.EditValue = null;
                this.txtObvValores.EditValue = null;
            }
            else
            {
                CobranzasValores valores = this._listCobranzasValores[valorSeleccionado];
                // The index is reset first so that, if Forma_Pago is not among the combo items,
                // SelectedIndex stays -1 and no branch below runs, instead of a previous selection
                // lingering.
                this.comboFormaPago.SelectedIndex = -1;
                this.comboFormaPago.SelectedItem = valores.Forma_Pago;
                // The payment-form index decides which extra fields apply: bank only (1), number
                // only (2, 4 to 8, 10), bank and number (3), or an account (11). Indexes 0 and 9
                // load no extra field.
                switch (this.comboFormaPago.SelectedIndex)
                {
                    case 1:
                        this.comboEntidad.EditValue = valores.Id_Banco;
                        break;

                    case 2:
                        this.txtNumeroValor.Text = valores.Numero;
                        break;

                    case 3:
                        this.comboEntidad.EditValue = valores.Id_Banco;
                        this.txtNumeroValor.Text = valores.Numero;
                        break;

                    case 4:
                    case 5:
                    case 6:
                    case 7:
                    case 8:
                    case 10:
                        this.txtNumeroValor.Text = valores.Numero;
                        break;

                    case 11:
                        this.comboEntidad.EditValue = valores.idCuenta_Otras;
                        break;
                }
                // Date, amount and notes are loaded for every payment form.
                this.txtFechaValor.EditValue = valores.Fecha;
                this.txtImporte.EditValue = valores.Importe;
                this.txtObvValores.EditValue = valores.Observaciones;
            }
        }

        /// <summary>
        /// Switches the entity combo to banks for third-party cheques, returning the bank's
        /// generadorid.
        /// </summary>
        internal void CargarComboEntidadChequeTerceros()
        {
            List<Bancos> list = BancosDA.selectBancosIngresoValores(80);
            this.comboEntidad.Properties.DataSource = list;
            this.comboEntidad.Properties.ValueMember = "Generadorid";
            this.comboEntidad.Properties.DisplayMember = "Nombre";
            GridView view = new GridView();
            view.Columns.AddVisible("Nombre", "Banco");
            this.comboEntidad.Properties.View = view;
        }

        /// <summary>
        /// Switches the entity combo to the company's own bank accounts, returning IdBanco.
        /// comboEntidad_EditValueChanged casts the selected row to BancosPropios, so this list must
        /// be loaded whenever payment form 3 is selected.
        /// </summary>
        internal void CargarComboEntidadTransferencia()
        {
            List<BancosPropios> list = IngresoValoresDA.selectCuentasPropias(Program.IdEmpresa);
            this.comboEntidad.Properties.DataSource = list;
            this.comboEntidad.Properties.ValueMember = "IdBanco";
            this.comboEntidad.Properties.DisplayMember = "Nombre";
            GridView view = new GridView();
            view.Columns.AddVisible("Nombre");
            view.Columns.AddVisible("NumeroCuenta", "Número Cuenta");
            this.comboEntidad.Properties.View = view;
        }

        /// <summary>
        /// Makes the entity combo required in the value validator, which btnIngresarValor_Click
        /// checks before saving.
        /// </summary>
        internal void AgregarValidacionEntidad(string mensajeError = "Debe seleccionar una Entidad")
        {
            ConditionValidationRule rule = new ConditionValidationRule {
                ConditionOperator = ConditionOperator.IsNotBlank,
                ErrorType = ErrorType.Critical,
                ErrorText = mensajeError
            };
            this.validadorAgregarValores.SetValidationRule(this.comboEntidad, rule);
        }

        /// <summary>
        /// Makes the value number required in the same validator.
        /// </summary>
        internal void AgregarValidacionNumero(string mensajeError = "Debe ingresar el Número")
        {
            ConditionValidationRule rule = new ConditionValidationRule {
                ConditionOperator = ConditionOperator.IsNotBlank,
                ErrorType = ErrorType.Critical,
                ErrorText = mensajeError
            };
            this.validadorAgregarValores.SetValidationRule(this.txtNumeroValor, rule);
        }

        /// <summary>
        /// Switches the entity combo to the company's posting accounts, returning the account's
        /// generadorid.
        /// </summary>
        internal void CargarComboCuentas()
        {
            List<Cuentas> list = CuentasDA.selectCuentasAsientos(Program.IdEmpresa);
            this.comboEntidad.Properties.DataSource = list;
            this.comboEntidad.Properties.ValueMember = "Generadorid";
            this.comboEntidad.Properties.DisplayMember = "CuentaNombre";
            GridView view = new GridView();
            view.Columns.AddVisible("CuentaNombre", "Cuenta");
            this.comboEntidad.Properties.View = view;
        }

        /// <summary>
        /// For payment form 3, choosing an own bank account copies its account number into the
        /// number field.
        /// </summary>
        private void comboEntidad_EditValueChanged(object sender, EventArgs e)
        {
            if (this.comboFormaPago.SelectedIndex == 3)
            {
                this.txtNumeroValor.Text = ((BancosPropios)this.comboEntidad.GetSelectedDataRow()).NumeroCuenta;
            }
        }

        /// <summary>
        /// Opens the popup cleared for a new value; focusing the payment-form combo first lets the
        /// user start by choosing the form.
        /// </summary>
        private void btnAgregarValor_Click(object sender, EventArgs e)
        {
            this.InicializarValoresPopupValores(-1);
            this.popupAgregarValor.ShowPopup(this.puntoPopup);
            this.comboFormaPago.Focus();
        }

        /// <summary>
        /// Opens the popup on the focused value, or shows a message and keeps the popup hidden when
        /// no row is selected.
        /// </summary>
        private void btnEditarValor_Click(object sender, EventArgs e)
        {
            GridView mainView = (GridView)this.gridControlValores.MainView;
            if (mainView.SelectedRowsCount == 0)
            {
                this.popupAgregarValor.HidePopup();
                XtraMessageBox.Show("Debe seleccionar un valor para editarlo", "Seleccione un valor", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // The row handle is converted to a list index because sorting or filtering in the
                // grid can make the two differ.
                this.InicializarValoresPopupValores(mainView.GetDataSourceRowIndex(mainView.FocusedRowHandle));
                this.popupAgregarValor.ShowPopup(this.puntoPopup);
                this.comboFormaPago.Focus();
            }
        }

        /// <summary>
        /// Writes the popup fields back into the value list, either as a new row marked Nuevo or
        /// over the existing row at valorActual, which is marked Modificado.
        /// </summary>
        private void CargarEnGrillaValor()
        {
            CobranzasValores o;
            if (this.valorActual == -1)
            {
                o = new CobranzasValores {
                    Estado = Estado.Nuevo
                };
            }
            else
            {
                o = this._listCobranzasValores[this.valorActual];
                o.Estado = Estado.Modificado;
            }
            o.Forma_Pago = (string) this.comboFormaPago.EditValue;
            switch (this.comboFormaPago.SelectedIndex)
            {
                // Id_Banco is unboxed with a direct cast, so the combo's EditValue must hold an
                // int here; a null or another numeric type would throw.
                case 1:
                case 3:
                    o.Id_Banco = (int) this.comboEntidad.EditValue;
                    o.Numero = this.txtNumeroValor.Text;
                    break;

                case 2:
                case 4:
                case 5:
                case 6:
                case 7:
                case 8:
                case 10:
                    o.Numero = this.txtNumeroValor.Text;
                    break;

                // The account id goes through Convert.ToInt32, so a combo value of any numeric
                // type is accepted here.
                case 11:
                    o.idCuenta_Otras = Convert.ToInt32(this.comboEntidad.EditValue);
                    break;
            }
            // The date is cast directly, so an empty date field throws at this point.
            o.Fecha = (DateTime) this.txtFechaValor.EditValue;
            o.Importe = Convert.ToDecimal(this.txtImporte.EditValue);
            o.Observaciones = this.txtObvValores.Text;
            if (this.valorActual == -1)
            {
                this._listCobranzasValores.Add(o);
            }
            else
            {
                // Assigning the same object back through the indexer raises a change notification,
                // so the grid redraws the edited row.
                this._listCobranzasValores[this.valorActual] = o;
            }
        }

        /// <summary>
        /// Saves and closes the popup only when every rule registered on validadorAgregarValores
        /// passes; otherwise the popup stays open.
        /// </summary>
        private void btnIngresarValor_Click(object sender, EventArgs e)
        {
            if (this.validadorAgregarValores.Validate())
            {
                this.CargarEnGrillaValor();
                this.popupAgregarValor.HidePopup();
            }
        }

        /// <summary>
        /// Removes the focused value from the list. Rows already stored (any state other than
        /// Nuevo) have their id recorded in idValoresAEliminar so the deletion can be carried out
        /// later; new rows are simply dropped.
        /// </summary>
        private void btnEliminarValor_Click(object sender, EventArgs e)
        {
            GridView mainView = (GridView)this.gridControlValores.MainView;
            if (mainView.SelectedRowsCount == 0)
            {
                this.popupAgregarValor.HidePopup();
                XtraMessageBox.Show("Debe seleccionar un valor para eliminarlo", "Seleccione un valor", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                int indiceValor = mainView.GetDataSourceRowIndex(mainView.FocusedRowHandle);
                if (this._listCobranzasValores[indiceValor].Estado != Estado.Nuevo)
                {
                    this.idValoresAEliminar.Add((decimal) this._listCobranzasValores[indiceValor].Generadorid);
                }
                this._listCobranzasValores.RemoveAt(indiceValor);
            }
        }
    }
}
