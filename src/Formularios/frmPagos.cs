/*
 * Dialog for creating a payment order for one agent, or for showing and annulling a saved one. The
 * payment instruments go in listValores and the unpaid vouchers being paid go in listCompAImputar,
 * and the two lists drive the totals panel: TotalValores plus the three retentions minus
 * TotalImputado gives Control, and saving needs Control to be exactly zero. In create mode,
 * ListChanged handlers on both lists keep the totals current, and a change to listCompAImputar
 * also recalculates the retentions through PagosDA. The add/modify value popup changes its
 * behaviour by payment form through the nested EstadoPopupValoresManager. The imputation popup
 * edits one voucher's Total.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Alpha.Contable.Complementos.DA;
using Alpha.Contable.Complementos.Entities;
using Alpha.Contable.Complementos.ViewModels;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;

namespace Alpha.Contable.Complementos.Formularios
{
	/// <summary>
	/// Which constructor runs sets the mode: the agent/type constructor creates a new order, and
	/// the header constructor opens an existing one read-only so it can only be deleted.
	/// </summary>
	public class frmPagos : Form
	{
		/// <summary>
		/// Agent the order belongs to; every lookup of unpaid vouchers, agent data and retentions
		/// is keyed on it.
		/// </summary>
		private readonly int IdAgente;
		/// <summary>
		/// True in create mode; it gates the double-click and click handlers on the voucher grids.
		/// </summary>
		private bool crear;
		/// <summary>
		/// Unpaid vouchers of the agent for the selected TipoIngreso, rebuilt each time the radio
		/// group value changes.
		/// </summary>
		private BindingList<DetallePagoViewModel> listImpagos;

		/// <summary>
		/// Created only by the create-mode constructor, where the forma-de-pago handler that uses
		/// it is also wired.
		/// </summary>
		private EstadoPopupValoresManager managerEstadoPopupValores;

		/// <summary>
		/// Retention fields are filled either by PagosDA.CalcularRetenciones through out parameters
		/// or, for a saved order, copied from the header.
		/// </summary>
		private decimal retencionIVA;

		private decimal retencionIIBB;

		private decimal retencionGanancias;

		private DevExpress.XtraEditors.PanelControl panelControl7;
		private DevExpress.XtraEditors.SimpleButton btnCancelar;
		private DevExpress.XtraEditors.SimpleButton btnImprimir;
		private DevExpress.XtraEditors.SimpleButton btnEliminar;
		private DevExpress.XtraEditors.SimpleButton btnGuardar;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.DateEdit dateFechaAsiento;
		private DevExpress.XtraEditors.RadioGroup radioTipoIngreso;
		private DevExpress.XtraEditors.LabelControl labelControl21;
		private DevExpress.XtraEditors.LabelControl labelControl20;
		private DevExpress.XtraEditors.LabelControl labelControl19;
		private DevExpress.XtraEditors.TextEdit txtNumero;
		private DevExpress.XtraEditors.TextEdit txtSucursal;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.DateEdit dateFechaOrdenPago;
		private DevExpress.XtraEditors.TextEdit txtLetra;
		private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.TextEdit txtTotalRetenciones;
		private DevExpress.XtraEditors.LabelControl labelControl8;
		private DevExpress.XtraEditors.TextEdit txtTotalControl;
		private DevExpress.XtraEditors.LabelControl labelControl7;
		private DevExpress.XtraEditors.TextEdit txtTotalImputado;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private DevExpress.XtraEditors.TextEdit txtTotalValores;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.LabelControl labelControl10;
		private DevExpress.XtraEditors.TextEdit txtObservaciones;
		private DevExpress.XtraGrid.GridControl grillaValores;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewValores;
		private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
		private DevExpress.XtraGrid.GridControl grillaCompAImputar;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewCompAImputar;
		private DevExpress.XtraEditors.LabelControl labelControl11;
		private DevExpress.XtraGrid.GridControl grillaImpagos;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewImpagos;
		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.PopupControlContainer popupAgregarValor;
		private DevExpress.XtraEditors.SimpleButton btnIngresarValor;
		private DevExpress.XtraEditors.LabelControl labelControl14;
		private DevExpress.XtraEditors.TextEdit txtObvValores;
		private DevExpress.XtraEditors.TextEdit txtImporte;
		private DevExpress.XtraEditors.LabelControl labelControl13;
		internal DevExpress.XtraEditors.DateEdit txtFechaValor;
		internal DevExpress.XtraEditors.LabelControl labelControl12;
		internal DevExpress.XtraEditors.GridLookUpEdit comboNumero;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
		internal DevExpress.XtraEditors.LabelControl labelNumeroValor;
		internal DevExpress.XtraEditors.GridLookUpEdit comboEntidad;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
		internal DevExpress.XtraEditors.LabelControl labelEntidad;
		private DevExpress.XtraEditors.ComboBoxEdit comboFormaPago;
		private DevExpress.XtraEditors.LabelControl labelControl15;
		private DevExpress.XtraBars.Bar bar1;
		private DevExpress.XtraBars.BarButtonItem btnAgregarValor;
		private DevExpress.XtraBars.BarButtonItem btnModificarValor;
		private DevExpress.XtraBars.BarButtonItem btnEliminarValor;
		internal DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider validadorAgregarValores;
		private DevExpress.XtraEditors.LabelControl labelAgente;
		private DevExpress.XtraEditors.LabelControl labelControl16;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
		private DevExpress.XtraBars.PopupControlContainer popupImputacionComprobante;
		private DevExpress.XtraLayout.LayoutControl layoutControl3;
		private DevExpress.XtraEditors.SimpleButton btnIngresarImputacion;
		private DevExpress.XtraEditors.SimpleButton btnBorrarImputacion;
		private DevExpress.XtraEditors.SimpleButton btnCancelarImputacion;
		private DevExpress.XtraEditors.TextEdit txtTotal;
		private DevExpress.XtraEditors.TextEdit txtPercIG;
		private DevExpress.XtraEditors.TextEdit txtPercIIBB;
		private DevExpress.XtraEditors.TextEdit txtPercIVA;
		private DevExpress.XtraEditors.TextEdit txtIVA;
		private DevExpress.XtraEditors.TextEdit txtSubtotal;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
		private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider errorProvider;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
		private DevExpress.XtraEditors.TextEdit txtTotalRecibo;
		private DevExpress.XtraEditors.LabelControl labelControl9;

		/// <summary>
		/// Sums the value rows, but rows whose FormaPago text is "Pago a Cuenta" are subtracted;
		/// e.g. Efectivo 1000 and Pago a Cuenta 200 give 800.
		/// </summary>
		private decimal TotalValores
		{
			get
			{
				decimal num = new decimal(0L);
				foreach (RendicionValoresViewModel item in listValores)
				{
					// Matches the display text stored in FormaPago by
					// ObtenerDatosIngresadosValores, so the combo item text and this literal must
					// stay equal.
					if (item.FormaPago == "Pago a Cuenta")
					{
						num -= item.Importe;
					}
					else
					{
						num += item.Importe;
					}
				}
				return num;
			}
		}

		/// <summary>
		/// Sum of the Total of every voucher imputed; an empty list gives 0.
		/// </summary>
		private decimal TotalImputado
		{
			get
			{
				decimal num = new decimal(0L);
				foreach (DetallePagoViewModel item in listCompAImputar)
				{
					num += item.Total;
				}
				return num;
			}
		}

		/// <summary>
		/// Computed the same way as TotalImputado, over the same list, and saved into the header's
		/// TotalRecibo.
		/// </summary>
		private decimal TotalRecibo
		{
			get
			{
				decimal num = new decimal(0L);
				foreach (DetallePagoViewModel item in listCompAImputar)
				{
					num += item.Total;
				}
				return num;
			}
		}

		private decimal TotalRetenciones => retencionIVA + retencionIIBB + retencionGanancias;

		/// <summary>
		/// Balance that must be zero to save; e.g. values 800 plus retentions 200 minus imputed
		/// 1000 gives 0.
		/// </summary>
		private decimal Control => TotalValores + TotalRetenciones - TotalImputado;

		/// <summary>
		/// ListChanged handler for listCompAImputar; it recomputes the three retentions for the
		/// current imputations as of the asiento date, then refreshes the totals panel.
		/// </summary>
		private void CalcularRetenciones(object sender, EventArgs e)
		{
			// The unboxing cast needs a date in the editor; AllowNullInput is off for this control
			// and both constructors assign it.
			DateTime fechaPago = (DateTime)(object)dateFechaAsiento.EditValue;
			PagosDA.CalcularRetenciones(IdAgente, fechaPago, listCompAImputar, out retencionIVA, out retencionIIBB, out retencionGanancias, true);
			ActualizarTotales(sender, e);
		}

		/// <summary>
		/// Pushes every computed total into its read-only box; callers pass null sender and args
		/// when they call it directly.
		/// </summary>
		private void ActualizarTotales(object sender, EventArgs e)
		{
			txtTotalValores.EditValue = TotalValores;
			txtTotalImputado.EditValue = TotalImputado;
			txtTotalRetenciones.EditValue = TotalRetenciones;
			txtTotalControl.EditValue = Control;
			txtTotalRecibo.EditValue = TotalRecibo;
		}

		/// <summary>
		/// Index in listValores of the row being edited in the value popup, or -1 when the popup
		/// adds a new row.
		/// </summary>
		private int valorActual = -1;

		/// <summary>
		/// Saved order being viewed; it stays null in create mode and is used by delete and by Load
		/// to fetch its lines.
		/// </summary>
		private Pagos_Header header = null;

		private BindingList<RendicionValoresViewModel> listValores = new BindingList<RendicionValoresViewModel>();

		private BindingList<DetallePagoViewModel> listCompAImputar = new BindingList<DetallePagoViewModel>();

		/// <summary>
		/// Index in listCompAImputar of the voucher open in the imputation popup; it is set on grid
		/// click before the popup is shown.
		/// </summary>
		private int compAImputarActual = -1;

		private IContainer components = null;

		/// <summary>
		/// Create-mode constructor. Assigning radioTipoIngreso below runs its EditValueChanged
		/// handler, which loads the unpaid vouchers and sets up a fresh listCompAImputar, so the
		/// handlers are attached after that point.
		/// </summary>
		public frmPagos(int IdAgente, short TipoIngreso)
		{
			InitializeComponent();
			Seguridad.Id_Modulo = 40;
			crear = true;
			btnEliminar.Enabled = false;
			comboEntidad.EditValueChanged += comboEntidad_EditValueChanged;
			comboFormaPago.EditValueChanged += comboFormaPago_EditValueChanged;
			gridViewImpagos.CustomRowFilter += gridViewImpagos_CustomRowFilter;
			managerEstadoPopupValores = new EstadoPopupValoresManager(this);
			this.IdAgente = IdAgente;
			// Both dates default to today with the time removed.
			dateFechaAsiento.EditValue = DateTime.Now.Date;
			dateFechaOrdenPago.EditValue = DateTime.Now.Date;
			radioTipoIngreso.EditValue = TipoIngreso;
			listValores.ListChanged += ActualizarTotales;
			listCompAImputar.ListChanged += CalcularRetenciones;
			// Fills the totals panel once so it starts at zero before any row exists.
			ActualizarTotales(null, null);
		}

		/// <summary>
		/// View-mode constructor: header data is copied into the fields, the editors and value
		/// buttons are locked, and saving is disabled.
		/// </summary>
		public frmPagos(Pagos_Header header)
		{
			InitializeComponent();
			Seguridad.Id_Modulo = 40;
			crear = false;
			this.header = header;
			IdAgente = header.IdAgente;
			dateFechaAsiento.EditValue = header.FechaAsiento;
			dateFechaAsiento.Properties.ReadOnly = true;
			dateFechaOrdenPago.Properties.ReadOnly = true;
			dateFechaOrdenPago.EditValue = header.FechaOrdenPago;
			// Assigning the type also runs the radio handler and loads unpaid vouchers; Load later
			// replaces listCompAImputar with the saved detail lines.
			radioTipoIngreso.EditValue = header.TipoIngreso;
			txtLetra.Text = header.Letra;
			txtSucursal.Text = header.Sucursal;
			txtNumero.Properties.ReadOnly = true;
			txtObservaciones.Properties.ReadOnly = true;
			txtObservaciones.Text = header.Observaciones;
			txtNumero.EditValue = header.Numero;
			btnAgregarValor.Enabled = false;
			btnEliminarValor.Enabled = false;
			btnModificarValor.Enabled = false;
			btnGuardar.Enabled = false;
			Text = "Orden de pago " + header.Letra + header.Sucursal + header.Numero;
		}

		/// <summary>
		/// Rows whose VisibleEnGrillaImpagos is false are forced hidden; for the rest Handled stays
		/// false, so the grid's normal filtering decides.
		/// </summary>
		private void gridViewImpagos_CustomRowFilter(object sender, RowFilterEventArgs e)
		{
			e.Visible = listImpagos[e.ListSourceRow].VisibleEnGrillaImpagos;
			e.Handled = !listImpagos[e.ListSourceRow].VisibleEnGrillaImpagos;
		}

		/// <summary>
		/// Each change of payment form hands the selected index to the state manager, which
		/// reconfigures the popup's entity and number fields.
		/// </summary>
		private void comboFormaPago_EditValueChanged(object sender, EventArgs e)
		{
			managerEstadoPopupValores.CambiarEstado(comboFormaPago.SelectedIndex);
		}

		/// <summary>
		/// The reaction to a picked entity depends on the payment form: for index 1 the selected
		/// account's available cheques are loaded, and for indices 4 and 8 the selected row's
		/// account number is copied into the number box.
		/// </summary>
		private void comboEntidad_EditValueChanged(object sender, EventArgs e)
		{
			switch (comboFormaPago.SelectedIndex)
			{
			case 1:
				CargarComboNumeroChequePropio();
				break;
			case 4:
			case 8:
				if (comboEntidad.EditValue != null)
				{
					BancosPropios bancosPropios = (BancosPropios)comboEntidad.GetSelectedDataRow();
					comboNumero.Text = bancosPropios.NumeroCuenta;
				}
				break;
			}
		}

		/// <summary>
		/// Loads the available own cheques for the selected bank account into comboNumero; it
		/// returns without change when no account is chosen or the value is -1.
		/// </summary>
		internal void CargarComboNumeroChequePropio()
		{
			if (comboEntidad.EditValue == null || (int)comboEntidad.EditValue == -1)
			{
				return;
			}
			List<ChequePropioDisponible> list = IngresoValoresDA.selectChequesPropiosDisponibles(Program.IdEmpresa, (int)comboEntidad.EditValue);
			comboNumero.Properties.DataSource = list;
			comboNumero.Properties.ValueMember = "Numero";
			comboNumero.Properties.DisplayMember = "Numero";
			GridView gridView = new GridView();
			gridView.Columns.AddVisible("Chequera");
			gridView.Columns.AddVisible("Numero", "Número Cheque");
			gridView.Columns.AddVisible("Estado");
			gridView.Columns.AddVisible("Detalle");
			comboNumero.Properties.View = gridView;
		}

		/// <summary>
		/// Fills comboEntidad with the bank list for this screen; Generadorid is the key and Nombre
		/// is shown.
		/// </summary>
		internal void CargarComboEntidadEfectivo()
		{
			List<Bancos> list = BancosDA.selectBancosIngresoValores(39);
			comboEntidad.Properties.DataSource = list;
			comboEntidad.Properties.ValueMember = "Generadorid";
			comboEntidad.Properties.DisplayMember = "Nombre";
			GridView gridView = new GridView();
			gridView.Columns.AddVisible("Nombre", "Banco");
			comboEntidad.Properties.View = gridView;
		}

		/// <summary>
		/// Own bank accounts of the company; IdBanco is the key that ObtenerDatosIngresadosValores
		/// later stores as IdBanco.
		/// </summary>
		internal void CargarComboEntidadChequePropio()
		{
			List<BancosPropios> list = IngresoValoresDA.selectCuentasPropias(Program.IdEmpresa);
			comboEntidad.Properties.DataSource = list;
			comboEntidad.Properties.ValueMember = "IdBanco";
			comboEntidad.Properties.DisplayMember = "Nombre";
			GridView gridView = new GridView();
			gridView.Columns.AddVisible("Nombre");
			gridView.Columns.AddVisible("NumeroCuenta", "Número Cuenta");
			comboEntidad.Properties.View = gridView;
		}

		/// <summary>
		/// Third-party cheques in the portfolio; the key is GeneradorId while Numero is shown, so
		/// IdNumero ends up holding the cheque's GeneradorId.
		/// </summary>
		internal void CargarComboNumeroChequesTerceros()
		{
			List<ChequesCarteraBanco> list = IngresoValoresDA.selectChequesCarteraBanco(Program.IdEmpresa);
			comboNumero.Properties.DataSource = list;
			comboNumero.Properties.ValueMember = "GeneradorId";
			comboNumero.Properties.DisplayMember = "Numero";
			GridView gridView = new GridView();
			gridView.Columns.AddVisible("Fecha");
			gridView.Columns.AddVisible("Banco");
			gridView.Columns.AddVisible("Numero", "Número");
			gridView.Columns.AddVisible("Importe");
			gridView.Columns.AddVisible("Recibido", "Origen/Cliente");
			gridView.OptionsView.ColumnAutoWidth = true;
			comboNumero.Properties.View = gridView;
		}

		/// <summary>
		/// Same columns and keys as the own-account list, loaded from the credit card accounts.
		/// </summary>
		internal void CargarComboEntidadTarjetasCredito()
		{
			List<BancosPropios> list = IngresoValoresDA.selectCuentasTarjetasCredito(Program.IdEmpresa);
			comboEntidad.Properties.DataSource = list;
			comboEntidad.Properties.ValueMember = "IdBanco";
			comboEntidad.Properties.DisplayMember = "Nombre";
			GridView gridView = new GridView();
			gridView.Columns.AddVisible("Nombre");
			gridView.Columns.AddVisible("NumeroCuenta", "Número Cuenta");
			comboEntidad.Properties.View = gridView;
		}

		/// <summary>
		/// Ledger accounts for the "Otra Forma" option; the Generadorid key becomes IdCuenta on the
		/// value row.
		/// </summary>
		internal void CargarComboCuentas()
		{
			List<Cuentas> list = CuentasDA.selectCuentasAsientos(Program.IdEmpresa);
			comboEntidad.Properties.DataSource = list;
			comboEntidad.Properties.ValueMember = "Generadorid";
			comboEntidad.Properties.DisplayMember = "CuentaNombre";
			GridView gridView = new GridView();
			gridView.Columns.AddVisible("CuentaNombre", "Cuenta");
			comboEntidad.Properties.View = gridView;
		}

		/// <summary>
		/// Builds a value row from the popup. IdFormaPago is the combo index, and the switch reads
		/// entity and number only for the forms that set them up.
		/// </summary>
		internal RendicionValoresViewModel ObtenerDatosIngresadosValores()
		{
			RendicionValoresViewModel rendicionValoresViewModel = new RendicionValoresViewModel();
			rendicionValoresViewModel.Importe = Convert.ToDecimal(txtImporte.EditValue);
			rendicionValoresViewModel.Fecha = Convert.ToDateTime(txtFechaValor.EditValue);
			rendicionValoresViewModel.Observaciones = txtObvValores.Text;
			rendicionValoresViewModel.IdMoneda = 1;
			rendicionValoresViewModel.IdFormaPago = comboFormaPago.SelectedIndex;
			rendicionValoresViewModel.FormaPago = comboFormaPago.EditValue.ToString();
			// Index 0 is cash, 1–2 are cheques with entity and number, 3, 5, 6 and 7 have no
			// entity, 4 and 8 take a bank account from the selected data row, and 9 takes a ledger
			// account.
			switch (rendicionValoresViewModel.IdFormaPago)
			{
			case 0:
				rendicionValoresViewModel.NombreBanco = "Caja";
				break;
			case 1:
			case 2:
				rendicionValoresViewModel.IdBanco = Convert.ToInt32(comboEntidad.EditValue);
				rendicionValoresViewModel.NombreBanco = comboEntidad.Properties.GetDisplayText(comboEntidad.EditValue);
				rendicionValoresViewModel.IdNumero = Convert.ToInt32(comboNumero.EditValue);
				rendicionValoresViewModel.Numero = comboNumero.Properties.GetDisplayText(comboNumero.EditValue);
				break;
			case 3:
			case 5:
			case 6:
			case 7:
				rendicionValoresViewModel.NombreBanco = "No aplicable";
				break;
			case 4:
			case 8:
			{
				// A direct unboxing cast, unlike the Convert calls above, so EditValue must
				// already hold an int.
				rendicionValoresViewModel.IdBanco = (int)comboEntidad.EditValue;
				BancosPropios bancosPropios = (BancosPropios)comboEntidad.GetSelectedDataRow();
				rendicionValoresViewModel.NombreBanco = bancosPropios.Nombre;
				rendicionValoresViewModel.Numero = bancosPropios.NumeroCuenta;
				break;
			}
			case 9:
				rendicionValoresViewModel.NombreBanco = "No aplicable";
				rendicionValoresViewModel.IdCuenta = Convert.ToInt32(comboEntidad.EditValue);
				rendicionValoresViewModel.Cuenta = comboEntidad.Properties.GetDisplayText(comboEntidad.EditValue);
				break;
			}
			return rendicionValoresViewModel;
		}

		/// <summary>
		/// Sets up the fixed rules for the value popup, which are required Importe and Fecha plus a
		/// custom Importe check; the rules for entity and number are added through the two methods
		/// below.
		/// </summary>
		private void CargarValidacionesControlesAgregarValores()
		{
			ConditionValidationRule conditionValidationRule = new ConditionValidationRule();
			conditionValidationRule.ConditionOperator = ConditionOperator.IsNotBlank;
			conditionValidationRule.ErrorType = ErrorType.Critical;
			conditionValidationRule.ErrorText = "Debe ingresar el Importe";
			validadorAgregarValores.SetValidationRule(txtImporte, conditionValidationRule);
			CustomValidationRuleImporteCorrecto customValidationRuleImporteCorrecto = new CustomValidationRuleImporteCorrecto();
			customValidationRuleImporteCorrecto.ErrorText = "Ingrese Importe Valido";
			customValidationRuleImporteCorrecto.ErrorType = ErrorType.Critical;
			validadorAgregarValores.SetValidationRule(txtImporte, customValidationRuleImporteCorrecto);
			// The same rule object is reused for the date after its message is changed.
			conditionValidationRule.ErrorText = "Debe ingresar la Fecha";
			validadorAgregarValores.SetValidationRule(txtFechaValor, conditionValidationRule);
		}

		/// <summary>
		/// Adds a not-blank rule with the given message to comboEntidad in the value popup's
		/// validator.
		/// </summary>
		internal void AgregarValidacionEntidad(string mensajeError = "Debe seleccionar una Entidad")
		{
			ConditionValidationRule conditionValidationRule = new ConditionValidationRule();
			conditionValidationRule.ConditionOperator = ConditionOperator.IsNotBlank;
			conditionValidationRule.ErrorType = ErrorType.Critical;
			conditionValidationRule.ErrorText = mensajeError;
			validadorAgregarValores.SetValidationRule(comboEntidad, conditionValidationRule);
		}

		/// <summary>
		/// Adds a not-blank rule with the given message to comboNumero in the value popup's
		/// validator.
		/// </summary>
		internal void AgregarValidacionNumero(string mensajeError = "Debe ingresar el Número")
		{
			ConditionValidationRule conditionValidationRule = new ConditionValidationRule();
			conditionValidationRule.ConditionOperator = ConditionOperator.IsNotBlank;
			conditionValidationRule.ErrorType = ErrorType.Critical;
			conditionValidationRule.ErrorText = mensajeError;
			validadorAgregarValores.SetValidationRule(comboNumero, conditionValidationRule);
		}

		/// <summary>
		/// Runs only when every rule in the popup validator passes; otherwise the popup stays open
		/// with the errors shown.
		/// </summary>
		private void btnIngresarValor_Click(object sender, EventArgs e)
		{
			if (validadorAgregarValores.Validate())
			{
				RendicionValoresViewModel rendicionValoresViewModel = ObtenerDatosIngresadosValores();
				// A new row is marked Nuevo. An edited row keeps its Id, is marked Modificado and
				// replaces the old object; either change raises ListChanged, which refreshes the
				// totals.
				if (valorActual == -1)
				{
					rendicionValoresViewModel.Estado = Estado.Nuevo;
					listValores.Add(rendicionValoresViewModel);
				}
				else
				{
					rendicionValoresViewModel.Id = listValores[valorActual].Id;
					rendicionValoresViewModel.Estado = Estado.Modificado;
					listValores[valorActual] = rendicionValoresViewModel;
				}
				popupAgregarValor.HidePopup();
			}
		}

		/// <summary>
		/// Runs after the constructor, so crear and header are already set; it loads agent data,
		/// then either numbers the new order or loads the saved one's lines.
		/// </summary>
		private void frmPagos_Load(object sender, EventArgs e)
		{
			string Letra = "";
			short LetraSegunIva = 0;
			AgentesDA.GetDatosAgente(IdAgente, ref Letra, ref LetraSegunIva);
			CargarValidacionesControlesAgregarValores();
			if (crear)
			{
				txtLetra.Text = Letra;
				txtSucursal.EditValue = Program.Sucursal;
				// The next order number comes from the shared voucher numbering for the agent's
				// letter and this branch.
				txtNumero.Text = Ventas_HeaderDA.NumeroFactura(new decimal(20), Letra, Program.Sucursal.ToString(), false);
				// Only create mode lets vouchers be picked from the unpaid grid.
				grillaImpagos.DoubleClick += grillaImpagos_DoubleClick;
			}
			else
			{
				// Saved lines get fresh lists with no ListChanged handlers, so totals are computed
				// once below and retentions come from the header, not from a recalculation.
				listValores = new BindingList<RendicionValoresViewModel>(PagosDA.PagosValoresSel(header.Generadorid));
				listCompAImputar = new BindingList<DetallePagoViewModel>(PagosDA.PagosDetailSel(header.Generadorid));
				retencionIVA = header.RetencionIVA;
				retencionIIBB = header.RetencionIIBB;
				retencionGanancias = header.RetencionGanancias;
				// A saved order can only be annulled.
				btnEliminar.Enabled = true;
				btnGuardar.Enabled = false;
				grillaImpagos.Visible = false;
				ActualizarTotales(null, null);
			}
			Agentes agentes = AgentesDA.BuscarAgente(IdAgente);
			labelAgente.Text = agentes.Nombre;
			// Binding happens after the branches above, because they may have replaced listValores
			// and listCompAImputar.
			grillaImpagos.DataSource = listImpagos;
			grillaValores.DataSource = listValores;
			grillaCompAImputar.DataSource = listCompAImputar;
		}

		/// <summary>
		/// Moves the focused unpaid voucher into the imputation list. GetDataSourceRowIndex is
		/// needed because hidden rows make grid handles differ from list indexes.
		/// </summary>
		private void grillaImpagos_DoubleClick(object sender, EventArgs e)
		{
			if (gridViewImpagos.SelectedRowsCount > 0 && crear)
			{
				DetallePagoViewModel detalle = listImpagos[gridViewImpagos.GetDataSourceRowIndex(gridViewImpagos.FocusedRowHandle)];
				// A voucher already imputed, found by Generadorid, is not added twice.
				if (!listCompAImputar.Any((DetallePagoViewModel d) => d.Generadorid == detalle.Generadorid))
				{
					detalle.Estado = Estado.Nuevo;
					detalle.VisibleEnGrillaImpagos = false;
					// The add raises ListChanged on listCompAImputar, which recalculates
					// retentions and totals. The refresh then reapplies the custom filter so the
					// row disappears from the unpaid grid.
					listCompAImputar.Add(detalle);
					grillaImpagos.RefreshDataSource();
				}
			}
		}

		private void btnAgregarValor_ItemClick(object sender, ItemClickEventArgs e)
		{
			InicializarValoresPopupValores(-1);
		}

		/// <summary>
		/// Prepares the shared value popup: -1 clears it for a new row, and any other value loads
		/// that listValores row for editing.
		/// </summary>
		private void InicializarValoresPopupValores(int valorSeleccionado)
		{
			valorActual = valorSeleccionado;
			if (valorSeleccionado == -1)
			{
				comboFormaPago.SelectedIndex = 0;
				txtImporte.EditValue = null;
				txtObvValores.EditValue = null;
			}
			else
			{
				RendicionValoresViewModel rendicionValoresViewModel = listValores[valorSeleccionado];
				// The payment form is set first so that its change handler reconfigures entity and
				// number before they are filled. Setting comboEntidad then runs its own handler,
				// which for cheques loads the numbers before IdNumero is assigned.
				comboFormaPago.SelectedItem = rendicionValoresViewModel.FormaPago;
				switch (comboFormaPago.SelectedIndex)
				{
				case 1:
				case 2:
					comboEntidad.EditValue = rendicionValoresViewModel.IdBanco;
					comboNumero.EditValue = rendicionValoresViewModel.IdNumero;
					break;
				case 4:
				case 8:
					comboEntidad.EditValue = rendicionValoresViewModel.IdBanco;
					break;
				case 9:
					comboEntidad.EditValue = rendicionValoresViewModel.IdCuenta;
					break;
				}
				txtFechaValor.EditValue = rendicionValoresViewModel.Fecha;
				txtImporte.EditValue = rendicionValoresViewModel.Importe;
				txtObvValores.EditValue = rendicionValoresViewModel.Observaciones;
			}
			comboFormaPago.Focus();
		}

		private void btnModificarValor_ItemClick(object sender, ItemClickEventArgs e)
		{
			// The popup is a drop-down of this button, so it is closed when nothing is selected.
			if (gridViewValores.SelectedRowsCount == 0)
			{
				popupAgregarValor.HidePopup();
				XtraMessageBox.Show("Debe seleccionar un item para editarlo", "Seleccione un item", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			else
			{
				// The focused row handle is used directly as the list index. This works because
				// the values grid forbids sorting, grouping and filtering.
				InicializarValoresPopupValores(gridViewValores.FocusedRowHandle);
			}
		}

		private void btnEliminarValor_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (gridViewValores.SelectedRowsCount == 0)
			{
				popupAgregarValor.HidePopup();
				XtraMessageBox.Show("Debe seleccionar un item para eliminarlo", "Seleccione un item", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			else
			{
				// Removing raises ListChanged, so the totals update; no state is recorded for the
				// deleted row.
				listValores.RemoveAt(gridViewValores.FocusedRowHandle);
			}
		}

		/// <summary>
		/// Writes the edited Total back to the open voucher. A voucher added in this session stays
		/// Nuevo, and any other becomes Modificado.
		/// </summary>
		private void btnIngresarImputacion_Click(object sender, EventArgs e)
		{
			if (txtTotal.DoValidate())
			{
				listCompAImputar[compAImputarActual].Total = Convert.ToDecimal(txtTotal.EditValue);
				if (listCompAImputar[compAImputarActual].Estado != Estado.Nuevo)
				{
					listCompAImputar[compAImputarActual].Estado = Estado.Modificado;
				}
				// Changing a property of an item does not go through Add or Remove, so the grid
				// refresh and the retention recalculation are done by hand here.
				gridViewCompAImputar.RefreshData();
				CalcularRetenciones(null, null);
				popupImputacionComprobante.HidePopup();
			}
		}

		/// <summary>
		/// Removes the open voucher from the imputations and, when found, makes it visible again in
		/// the unpaid grid; Remove raises ListChanged, which recalculates retentions.
		/// </summary>
		private void btnBorrarImputacion_Click(object sender, EventArgs e)
		{
			DetallePagoViewModel cobranzaAImputar = listCompAImputar[compAImputarActual];
			// The row is matched by Generadorid, as the double click adds it, so two vouchers that
			// share a number are told apart. If none matches, the imputation is still removed.
			DetallePagoViewModel detallePagoViewModel = listImpagos.Where((DetallePagoViewModel c) => c.Generadorid == cobranzaAImputar.Generadorid).SingleOrDefault();
			if (detallePagoViewModel != null)
			{
				detallePagoViewModel.VisibleEnGrillaImpagos = true;
				grillaImpagos.RefreshDataSource();
			}
			listCompAImputar.Remove(cobranzaAImputar);
			popupImputacionComprobante.HidePopup();
		}

		private void btnCancelarImputacion_Click(object sender, EventArgs e)
		{
			popupImputacionComprobante.HidePopup();
		}

		/// <summary>
		/// Screen point at the cursor, used as the place where the imputation popup opens.
		/// </summary>
		private System.Drawing.Point puntoPopup => PointToScreen(new System.Drawing.Point(System.Windows.Forms.Control.MousePosition.X - base.Left, System.Windows.Forms.Control.MousePosition.Y - base.Top));

		/// <summary>
		/// Opens the imputation popup for the clicked voucher with its amounts, but only in create
		/// mode and with a row selected.
		/// </summary>
		private void grillaCompAImputar_Click(object sender, EventArgs e)
		{
			if (gridViewCompAImputar.SelectedRowsCount == 0 || !crear)
			{
				return;
			}
			// Same handle-as-index rule as the values grid; this grid also disables sort, group
			// and filter.
			compAImputarActual = gridViewCompAImputar.FocusedRowHandle;
			DetallePagoViewModel detallePagoViewModel = listCompAImputar[compAImputarActual];
			txtSubtotal.EditValue = detallePagoViewModel.SubTotal;
			txtIVA.EditValue = detallePagoViewModel.Iva;
			txtPercIVA.EditValue = detallePagoViewModel.PercepcionIVA;
			txtPercIIBB.EditValue = detallePagoViewModel.PercepcionIIBB;
			txtPercIG.EditValue = detallePagoViewModel.Ganancias;
			txtTotal.EditValue = detallePagoViewModel.Total;
			popupImputacionComprobante.ShowPopup(puntoPopup);
		}

		/// <summary>
		/// Checks the Total typed for the open voucher against its SubTotal. It must be present, no
		/// larger in absolute value, and not of the opposite sign.
		/// </summary>
		private void grillaCompAImputar_Validating(object sender, CancelEventArgs e)
		{
			if (txtTotal.EditValue == null)
			{
				errorProvider.SetError(txtTotal, "Debe ingresar el Total");
				e.Cancel = true;
				return;
			}
			decimal num = Convert.ToDecimal(txtTotal.EditValue);
			decimal sTotal = listCompAImputar[compAImputarActual].SubTotal;
			// E.g. SubTotal 100: Total 120 fails here, -50 fails on the sign test below, and 80
			// passes and clears the error.
			if (Math.Abs(num) > Math.Abs(sTotal))
			{
				errorProvider.SetError(txtTotal, "El Total es Inválido");
				e.Cancel = true;
			}
			else if ((num < 0m && sTotal > 0m) || (num > 0m && sTotal < 0m))
			{
				errorProvider.SetError(txtTotal, "El Total es Inválido");
				e.Cancel = true;
			}
			else
			{
				errorProvider.SetError(txtTotal, "");
			}
		}

		private void btnCancelar_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.Cancel;
		}

		/// <summary>
		/// Checks run in order: there must be at least one value, then Control must be exactly
		/// zero, and only then is the order inserted with its values and imputations.
		/// </summary>
		private void btnGuardar_Click(object sender, EventArgs e)
		{
			if (listValores.Count == 0)
			{
				XtraMessageBox.Show("Debe ingresar los valores para guardar la orden de pago", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			else if (Control != 0m)
			{
				XtraMessageBox.Show("El Control es distinto de cero.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			else
			{
				Pagos_Header header = CargarDatosHeader();
				if (PagosDA.InsertarPago(header, listValores, listCompAImputar))
				{
					XtraMessageBox.Show("Se creó la orden de pago exitosamente", "Todo OK", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					// Setting DialogResult closes the modal form and reports success to the
					// caller.
					base.DialogResult = DialogResult.OK;
				}
				else
				{
					XtraMessageBox.Show("No se pudo crear la orden de pago", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
			}
		}

		/// <summary>
		/// Builds the header to insert from the form fields and the current computed totals. Both
		/// date casts rely on the date editors refusing null.
		/// </summary>
		private Pagos_Header CargarDatosHeader()
		{
			return new Pagos_Header
			{
				IdAgente = IdAgente,
				Letra = txtLetra.Text,
				Sucursal = txtSucursal.Text,
				Observaciones = txtObservaciones.Text,
				TipoIngreso = Convert.ToInt16(radioTipoIngreso.EditValue),
				TotalRecibo = TotalRecibo,
				TotalValores = TotalValores,
				FechaAsiento = (DateTime)dateFechaAsiento.EditValue,
				FechaOrdenPago = (DateTime)dateFechaOrdenPago.EditValue
			};
		}

		/// <summary>
		/// Reached only from code, since the radio group is read-only. It reloads the unpaid
		/// vouchers for the new type, drops all imputations, and zeroes the retentions before the
		/// totals are shown.
		/// </summary>
		private void radioTipoIngreso_EditValueChanged_1(object sender, EventArgs e)
		{
			listImpagos = new BindingList<DetallePagoViewModel>(PagosDA.ImpagosSel(IdAgente, Convert.ToInt16(radioTipoIngreso.EditValue)));
			listCompAImputar = new BindingList<DetallePagoViewModel>();
			grillaCompAImputar.DataSource = listCompAImputar;
			grillaImpagos.DataSource = listImpagos;
			// Binding happens before the handlers are attached, and the fresh listCompAImputar
			// needs CalcularRetenciones wired again because the old list and its handler are
			// discarded.
			listImpagos.ListChanged += ActualizarTotales;
			listCompAImputar.ListChanged += CalcularRetenciones;
			retencionIVA = new decimal(0L);
			retencionIIBB = new decimal(0L);
			retencionGanancias = new decimal(0L);
			ActualizarTotales(null, null);
		}

		/// <summary>
		/// Deleting a saved order passes two checks in turn, first the annulment rules for this
		/// agent, date and full voucher number, then the monthly close for today. The user must
		/// also confirm. Either failing check shows its own message.
		/// </summary>
		private void btnEliminar_Click(object sender, EventArgs e)
		{
			string mensaje;
			if (PagosDA.ControlAnulacionPagos(out mensaje, header.IdAgente, header.FechaAsiento, header.Letra + header.Sucursal + header.Numero))
			{
				if (OtrosDA.ControlCierresMensualesModulos(out mensaje, DateTime.Now))
				{
					if (XtraMessageBox.Show("¿Está seguro que desea eliminar esta orden de pago?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						// The result of the delete call is not checked; success is reported and
						// the form closes.
						PagosDA.EliminarPago(header.Generadorid);
						XtraMessageBox.Show("Se eliminó la orden de pago exitosamente", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						base.DialogResult = DialogResult.OK;
					}
				}
				else
				{
					XtraMessageBox.Show(mensaje, "No se puede eliminar esta orden de pago", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
			else
			{
				XtraMessageBox.Show(mensaje, "No se puede eliminar esta orden de pago", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Disposes the designer components container along with the form.
		/// </summary>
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
			components = new System.ComponentModel.Container();
			panelControl7 = new DevExpress.XtraEditors.PanelControl();
			labelAgente = new DevExpress.XtraEditors.LabelControl();
			labelControl2 = new DevExpress.XtraEditors.LabelControl();
			btnCancelar = new DevExpress.XtraEditors.SimpleButton();
			btnImprimir = new DevExpress.XtraEditors.SimpleButton();
			btnEliminar = new DevExpress.XtraEditors.SimpleButton();
			btnGuardar = new DevExpress.XtraEditors.SimpleButton();
			labelControl1 = new DevExpress.XtraEditors.LabelControl();
			dateFechaAsiento = new DevExpress.XtraEditors.DateEdit();
			radioTipoIngreso = new DevExpress.XtraEditors.RadioGroup();
			labelControl21 = new DevExpress.XtraEditors.LabelControl();
			labelControl20 = new DevExpress.XtraEditors.LabelControl();
			labelControl19 = new DevExpress.XtraEditors.LabelControl();
			txtNumero = new DevExpress.XtraEditors.TextEdit();
			txtSucursal = new DevExpress.XtraEditors.TextEdit();
			labelControl3 = new DevExpress.XtraEditors.LabelControl();
			dateFechaOrdenPago = new DevExpress.XtraEditors.DateEdit();
			txtLetra = new DevExpress.XtraEditors.TextEdit();
			xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
			xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
			standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
			grillaValores = new DevExpress.XtraGrid.GridControl();
			gridViewValores = new DevExpress.XtraGrid.Views.Grid.GridView();
			xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
			labelControl16 = new DevExpress.XtraEditors.LabelControl();
			grillaCompAImputar = new DevExpress.XtraGrid.GridControl();
			gridViewCompAImputar = new DevExpress.XtraGrid.Views.Grid.GridView();
			gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
			labelControl11 = new DevExpress.XtraEditors.LabelControl();
			grillaImpagos = new DevExpress.XtraGrid.GridControl();
			gridViewImpagos = new DevExpress.XtraGrid.Views.Grid.GridView();
			gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
			gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
			labelControl4 = new DevExpress.XtraEditors.LabelControl();
			panelControl1 = new DevExpress.XtraEditors.PanelControl();
			txtTotalRecibo = new DevExpress.XtraEditors.TextEdit();
			labelControl9 = new DevExpress.XtraEditors.LabelControl();
			txtTotalRetenciones = new DevExpress.XtraEditors.TextEdit();
			labelControl8 = new DevExpress.XtraEditors.LabelControl();
			txtTotalControl = new DevExpress.XtraEditors.TextEdit();
			labelControl7 = new DevExpress.XtraEditors.LabelControl();
			txtTotalImputado = new DevExpress.XtraEditors.TextEdit();
			labelControl6 = new DevExpress.XtraEditors.LabelControl();
			txtTotalValores = new DevExpress.XtraEditors.TextEdit();
			labelControl5 = new DevExpress.XtraEditors.LabelControl();
			labelControl10 = new DevExpress.XtraEditors.LabelControl();
			txtObservaciones = new DevExpress.XtraEditors.TextEdit();
			barManager1 = new DevExpress.XtraBars.BarManager(components);
			bar1 = new DevExpress.XtraBars.Bar();
			btnAgregarValor = new DevExpress.XtraBars.BarButtonItem();
			popupAgregarValor = new DevExpress.XtraBars.PopupControlContainer(components);
			btnIngresarValor = new DevExpress.XtraEditors.SimpleButton();
			labelControl14 = new DevExpress.XtraEditors.LabelControl();
			txtObvValores = new DevExpress.XtraEditors.TextEdit();
			txtImporte = new DevExpress.XtraEditors.TextEdit();
			labelControl13 = new DevExpress.XtraEditors.LabelControl();
			txtFechaValor = new DevExpress.XtraEditors.DateEdit();
			labelControl12 = new DevExpress.XtraEditors.LabelControl();
			comboNumero = new DevExpress.XtraEditors.GridLookUpEdit();
			gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
			labelNumeroValor = new DevExpress.XtraEditors.LabelControl();
			comboEntidad = new DevExpress.XtraEditors.GridLookUpEdit();
			gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
			labelEntidad = new DevExpress.XtraEditors.LabelControl();
			comboFormaPago = new DevExpress.XtraEditors.ComboBoxEdit();
			labelControl15 = new DevExpress.XtraEditors.LabelControl();
			btnModificarValor = new DevExpress.XtraBars.BarButtonItem();
			btnEliminarValor = new DevExpress.XtraBars.BarButtonItem();
			barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			validadorAgregarValores = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(components);
			popupImputacionComprobante = new DevExpress.XtraBars.PopupControlContainer(components);
			layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
			btnIngresarImputacion = new DevExpress.XtraEditors.SimpleButton();
			btnBorrarImputacion = new DevExpress.XtraEditors.SimpleButton();
			btnCancelarImputacion = new DevExpress.XtraEditors.SimpleButton();
			txtTotal = new DevExpress.XtraEditors.TextEdit();
			txtPercIG = new DevExpress.XtraEditors.TextEdit();
			txtPercIIBB = new DevExpress.XtraEditors.TextEdit();
			txtPercIVA = new DevExpress.XtraEditors.TextEdit();
			txtIVA = new DevExpress.XtraEditors.TextEdit();
			txtSubtotal = new DevExpress.XtraEditors.TextEdit();
			layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
			layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
			emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
			emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
			errorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(components);
			((System.ComponentModel.ISupportInitialize)panelControl7).BeginInit();
			panelControl7.SuspendLayout();
			dateFechaAsiento.Properties.VistaTimeProperties.BeginInit();
			dateFechaAsiento.Properties.BeginInit();
			radioTipoIngreso.Properties.BeginInit();
			txtNumero.Properties.BeginInit();
			txtSucursal.Properties.BeginInit();
			dateFechaOrdenPago.Properties.VistaTimeProperties.BeginInit();
			dateFechaOrdenPago.Properties.BeginInit();
			txtLetra.Properties.BeginInit();
			((System.ComponentModel.ISupportInitialize)xtraTabControl1).BeginInit();
			xtraTabControl1.SuspendLayout();
			xtraTabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)grillaValores).BeginInit();
			((System.ComponentModel.ISupportInitialize)gridViewValores).BeginInit();
			xtraTabPage2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)grillaCompAImputar).BeginInit();
			((System.ComponentModel.ISupportInitialize)gridViewCompAImputar).BeginInit();
			((System.ComponentModel.ISupportInitialize)grillaImpagos).BeginInit();
			((System.ComponentModel.ISupportInitialize)gridViewImpagos).BeginInit();
			((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
			panelControl1.SuspendLayout();
			txtTotalRecibo.Properties.BeginInit();
			txtTotalRetenciones.Properties.BeginInit();
			txtTotalControl.Properties.BeginInit();
			txtTotalImputado.Properties.BeginInit();
			txtTotalValores.Properties.BeginInit();
			txtObservaciones.Properties.BeginInit();
			((System.ComponentModel.ISupportInitialize)barManager1).BeginInit();
			((System.ComponentModel.ISupportInitialize)popupAgregarValor).BeginInit();
			popupAgregarValor.SuspendLayout();
			txtObvValores.Properties.BeginInit();
			txtImporte.Properties.BeginInit();
			txtFechaValor.Properties.VistaTimeProperties.BeginInit();
			txtFechaValor.Properties.BeginInit();
			comboNumero.Properties.BeginInit();
			((System.ComponentModel.ISupportInitialize)gridView6).BeginInit();
			comboEntidad.Properties.BeginInit();
			((System.ComponentModel.ISupportInitialize)gridView5).BeginInit();
			comboFormaPago.Properties.BeginInit();
			((System.ComponentModel.ISupportInitialize)validadorAgregarValores).BeginInit();
			((System.ComponentModel.ISupportInitialize)popupImputacionComprobante).BeginInit();
			popupImputacionComprobante.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)layoutControl3).BeginInit();
			layoutControl3.SuspendLayout();
			txtTotal.Properties.BeginInit();
			txtPercIG.Properties.BeginInit();
			txtPercIIBB.Properties.BeginInit();
			txtPercIVA.Properties.BeginInit();
			txtIVA.Properties.BeginInit();
			txtSubtotal.Properties.BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlGroup3).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem19).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem17).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem18).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem9).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem11).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem12).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem14).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem16).BeginInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem4).BeginInit();
			((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
			SuspendLayout();
			panelControl7.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			panelControl7.Controls.Add(labelAgente);
			panelControl7.Controls.Add(labelControl2);
			panelControl7.Controls.Add(btnCancelar);
			panelControl7.Controls.Add(btnImprimir);
			panelControl7.Controls.Add(btnEliminar);
			panelControl7.Controls.Add(btnGuardar);
			panelControl7.Location = new System.Drawing.Point(12, 12);
			panelControl7.Name = "panelControl7";
			panelControl7.Size = new System.Drawing.Size(757, 63);
			panelControl7.TabIndex = 11;
			labelAgente.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			labelAgente.Location = new System.Drawing.Point(311, 26);
			labelAgente.Name = "labelAgente";
			labelAgente.Size = new System.Drawing.Size(82, 16);
			labelAgente.TabIndex = 2;
			labelAgente.Text = "labelControl16";
			labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
			labelControl2.Location = new System.Drawing.Point(232, 26);
			labelControl2.Name = "labelControl2";
			labelControl2.Size = new System.Drawing.Size(73, 16);
			labelControl2.TabIndex = 1;
			labelControl2.Text = "Proveedor:";
			btnCancelar.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			btnCancelar.ImageIndex = 8;
			btnCancelar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			btnCancelar.Location = new System.Drawing.Point(674, 5);
			btnCancelar.Name = "btnCancelar";
			btnCancelar.Size = new System.Drawing.Size(77, 53);
			btnCancelar.TabIndex = 0;
			btnCancelar.TabStop = false;
			btnCancelar.Text = "Cancelar [Esc]";
			btnCancelar.Click += new System.EventHandler(btnCancelar_Click);
			btnImprimir.ImageIndex = 7;
			btnImprimir.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			btnImprimir.Location = new System.Drawing.Point(157, 2);
			btnImprimir.Name = "btnImprimir";
			btnImprimir.Size = new System.Drawing.Size(57, 58);
			btnImprimir.TabIndex = 0;
			btnImprimir.TabStop = false;
			btnImprimir.Text = "Imprimir";
			btnEliminar.ImageIndex = 2;
			btnEliminar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			btnEliminar.Location = new System.Drawing.Point(96, 2);
			btnEliminar.Name = "btnEliminar";
			btnEliminar.Size = new System.Drawing.Size(57, 58);
			btnEliminar.TabIndex = 0;
			btnEliminar.TabStop = false;
			btnEliminar.Text = "Eliminar";
			btnEliminar.Click += new System.EventHandler(btnEliminar_Click);
			btnGuardar.AutoWidthInLayoutControl = true;
			btnGuardar.ImageIndex = 13;
			btnGuardar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			btnGuardar.Location = new System.Drawing.Point(16, 2);
			btnGuardar.Name = "btnGuardar";
			btnGuardar.Size = new System.Drawing.Size(74, 58);
			btnGuardar.TabIndex = 0;
			btnGuardar.TabStop = false;
			btnGuardar.Text = "Guardar [F2]";
			btnGuardar.Click += new System.EventHandler(btnGuardar_Click);
			labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			labelControl1.Location = new System.Drawing.Point(12, 89);
			labelControl1.Name = "labelControl1";
			labelControl1.Size = new System.Drawing.Size(85, 16);
			labelControl1.TabIndex = 12;
			labelControl1.Text = "Fecha Asiento:";
			dateFechaAsiento.EditValue = null;
			dateFechaAsiento.Location = new System.Drawing.Point(103, 88);
			dateFechaAsiento.Name = "dateFechaAsiento";
			dateFechaAsiento.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			dateFechaAsiento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			dateFechaAsiento.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton()
			});
			dateFechaAsiento.Size = new System.Drawing.Size(107, 20);
			dateFechaAsiento.TabIndex = 13;
			radioTipoIngreso.Location = new System.Drawing.Point(403, 113);
			radioTipoIngreso.Name = "radioTipoIngreso";
			radioTipoIngreso.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[2]
			{
				new DevExpress.XtraEditors.Controls.RadioGroupItem((short)0, "Pago Propio"),
				new DevExpress.XtraEditors.Controls.RadioGroupItem((short)1, "Pago de Terceros")
			});
			radioTipoIngreso.Properties.ReadOnly = true;
			radioTipoIngreso.Size = new System.Drawing.Size(359, 27);
			radioTipoIngreso.TabIndex = 53;
			radioTipoIngreso.EditValueChanged += new System.EventHandler(radioTipoIngreso_EditValueChanged_1);
			labelControl21.Appearance.Font = new System.Drawing.Font("Tahoma", 10f);
			labelControl21.Location = new System.Drawing.Point(616, 86);
			labelControl21.Name = "labelControl21";
			labelControl21.Size = new System.Drawing.Size(50, 16);
			labelControl21.TabIndex = 47;
			labelControl21.Text = "Número:";
			labelControl20.Appearance.Font = new System.Drawing.Font("Tahoma", 10f);
			labelControl20.Location = new System.Drawing.Point(514, 89);
			labelControl20.Name = "labelControl20";
			labelControl20.Size = new System.Drawing.Size(26, 16);
			labelControl20.TabIndex = 48;
			labelControl20.Text = "Suc:";
			labelControl19.Appearance.Font = new System.Drawing.Font("Tahoma", 10f);
			labelControl19.Location = new System.Drawing.Point(438, 88);
			labelControl19.Name = "labelControl19";
			labelControl19.Size = new System.Drawing.Size(34, 16);
			labelControl19.TabIndex = 49;
			labelControl19.Text = "Letra:";
			txtNumero.EnterMoveNextControl = true;
			txtNumero.Location = new System.Drawing.Point(672, 85);
			txtNumero.Name = "txtNumero";
			txtNumero.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.None;
			txtNumero.Properties.Mask.BeepOnError = true;
			txtNumero.Properties.Mask.EditMask = "d";
			txtNumero.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			txtNumero.Properties.Mask.ShowPlaceHolders = false;
			txtNumero.Properties.ReadOnly = true;
			txtNumero.Size = new System.Drawing.Size(92, 20);
			txtNumero.TabIndex = 52;
			txtNumero.TabStop = false;
			txtSucursal.EnterMoveNextControl = true;
			txtSucursal.Location = new System.Drawing.Point(546, 85);
			txtSucursal.Name = "txtSucursal";
			txtSucursal.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.None;
			txtSucursal.Properties.Mask.BeepOnError = true;
			txtSucursal.Properties.Mask.EditMask = "d";
			txtSucursal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			txtSucursal.Properties.Mask.ShowPlaceHolders = false;
			txtSucursal.Properties.ReadOnly = true;
			txtSucursal.Size = new System.Drawing.Size(64, 20);
			txtSucursal.TabIndex = 51;
			txtSucursal.TabStop = false;
			labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			labelControl3.Location = new System.Drawing.Point(216, 89);
			labelControl3.Name = "labelControl3";
			labelControl3.Size = new System.Drawing.Size(110, 16);
			labelControl3.TabIndex = 54;
			labelControl3.Text = "Fecha Orden Pago:";
			dateFechaOrdenPago.EditValue = null;
			dateFechaOrdenPago.Location = new System.Drawing.Point(332, 88);
			dateFechaOrdenPago.Name = "dateFechaOrdenPago";
			dateFechaOrdenPago.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			dateFechaOrdenPago.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			dateFechaOrdenPago.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton()
			});
			dateFechaOrdenPago.Size = new System.Drawing.Size(100, 20);
			dateFechaOrdenPago.TabIndex = 55;
			txtLetra.EnterMoveNextControl = true;
			txtLetra.Location = new System.Drawing.Point(477, 87);
			txtLetra.Name = "txtLetra";
			txtLetra.Properties.Appearance.BackColor = System.Drawing.Color.Azure;
			txtLetra.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold);
			txtLetra.Properties.Appearance.Options.UseBackColor = true;
			txtLetra.Properties.Appearance.Options.UseFont = true;
			txtLetra.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.None;
			txtLetra.Properties.Mask.BeepOnError = true;
			txtLetra.Properties.ReadOnly = true;
			txtLetra.Size = new System.Drawing.Size(31, 20);
			txtLetra.TabIndex = 56;
			txtLetra.TabStop = false;
			xtraTabControl1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Bottom);
			xtraTabControl1.Location = new System.Drawing.Point(12, 156);
			xtraTabControl1.Name = "xtraTabControl1";
			xtraTabControl1.SelectedTabPage = xtraTabPage1;
			xtraTabControl1.Size = new System.Drawing.Size(757, 329);
			xtraTabControl1.TabIndex = 57;
			xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[2]
			{
				xtraTabPage1,
				xtraTabPage2
			});
			xtraTabPage1.Controls.Add(standaloneBarDockControl1);
			xtraTabPage1.Controls.Add(grillaValores);
			xtraTabPage1.Name = "xtraTabPage1";
			xtraTabPage1.Size = new System.Drawing.Size(751, 302);
			xtraTabPage1.Text = "Valores Entregados";
			standaloneBarDockControl1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			standaloneBarDockControl1.CausesValidation = false;
			standaloneBarDockControl1.Location = new System.Drawing.Point(4, 4);
			standaloneBarDockControl1.Name = "standaloneBarDockControl1";
			standaloneBarDockControl1.Size = new System.Drawing.Size(744, 33);
			standaloneBarDockControl1.Text = "standaloneBarDockControl1";
			grillaValores.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Bottom);
			grillaValores.Location = new System.Drawing.Point(4, 39);
			grillaValores.MainView = gridViewValores;
			grillaValores.Name = "grillaValores";
			grillaValores.Size = new System.Drawing.Size(744, 237);
			grillaValores.TabIndex = 0;
			grillaValores.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[1]
			{
				gridViewValores
			});
			gridViewValores.GridControl = grillaValores;
			gridViewValores.Name = "gridViewValores";
			gridViewValores.OptionsBehavior.Editable = false;
			gridViewValores.OptionsCustomization.AllowFilter = false;
			gridViewValores.OptionsCustomization.AllowGroup = false;
			gridViewValores.OptionsCustomization.AllowSort = false;
			gridViewValores.OptionsFind.AllowFindPanel = false;
			gridViewValores.OptionsView.ShowGroupPanel = false;
			xtraTabPage2.Controls.Add(labelControl16);
			xtraTabPage2.Controls.Add(grillaCompAImputar);
			xtraTabPage2.Controls.Add(labelControl11);
			xtraTabPage2.Controls.Add(grillaImpagos);
			xtraTabPage2.Name = "xtraTabPage2";
			xtraTabPage2.Size = new System.Drawing.Size(751, 302);
			xtraTabPage2.Text = "Comprobantes Impagos";
			labelControl16.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
			labelControl16.Location = new System.Drawing.Point(4, 8);
			labelControl16.Name = "labelControl16";
			labelControl16.Size = new System.Drawing.Size(158, 16);
			labelControl16.TabIndex = 3;
			labelControl16.Text = "Comprobantes Impagos:";
			grillaCompAImputar.Location = new System.Drawing.Point(6, 177);
			grillaCompAImputar.MainView = gridViewCompAImputar;
			grillaCompAImputar.Name = "grillaCompAImputar";
			grillaCompAImputar.Size = new System.Drawing.Size(743, 122);
			grillaCompAImputar.TabIndex = 2;
			grillaCompAImputar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[1]
			{
				gridViewCompAImputar
			});
			grillaCompAImputar.Click += new System.EventHandler(grillaCompAImputar_Click);
			grillaCompAImputar.Validating += new System.ComponentModel.CancelEventHandler(grillaCompAImputar_Validating);
			gridViewCompAImputar.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[4]
			{
				gridColumn5,
				gridColumn6,
				gridColumn7,
				gridColumn8
			});
			gridViewCompAImputar.GridControl = grillaCompAImputar;
			gridViewCompAImputar.Name = "gridViewCompAImputar";
			gridViewCompAImputar.OptionsBehavior.Editable = false;
			gridViewCompAImputar.OptionsCustomization.AllowFilter = false;
			gridViewCompAImputar.OptionsCustomization.AllowGroup = false;
			gridViewCompAImputar.OptionsCustomization.AllowSort = false;
			gridViewCompAImputar.OptionsView.ShowGroupPanel = false;
			gridColumn5.FieldName = "NombreComprobante";
			gridColumn5.Name = "gridColumn5";
			gridColumn5.Visible = true;
			gridColumn5.VisibleIndex = 0;
			gridColumn6.FieldName = "NumeroComprobante";
			gridColumn6.Name = "gridColumn6";
			gridColumn6.Visible = true;
			gridColumn6.VisibleIndex = 1;
			gridColumn7.FieldName = "FechaVencimiento";
			gridColumn7.Name = "gridColumn7";
			gridColumn7.Visible = true;
			gridColumn7.VisibleIndex = 2;
			gridColumn8.Caption = "Importe";
			gridColumn8.DisplayFormat.FormatString = "f2";
			gridColumn8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			gridColumn8.FieldName = "Total";
			gridColumn8.Name = "gridColumn8";
			gridColumn8.Visible = true;
			gridColumn8.VisibleIndex = 3;
			labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
			labelControl11.Location = new System.Drawing.Point(6, 155);
			labelControl11.Name = "labelControl11";
			labelControl11.Size = new System.Drawing.Size(167, 16);
			labelControl11.TabIndex = 1;
			labelControl11.Text = "Comprobantes a Imputar:";
			grillaImpagos.Location = new System.Drawing.Point(4, 30);
			grillaImpagos.MainView = gridViewImpagos;
			grillaImpagos.Name = "grillaImpagos";
			grillaImpagos.Size = new System.Drawing.Size(743, 119);
			grillaImpagos.TabIndex = 0;
			grillaImpagos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[1]
			{
				gridViewImpagos
			});
			gridViewImpagos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[4]
			{
				gridColumn1,
				gridColumn2,
				gridColumn3,
				gridColumn4
			});
			gridViewImpagos.GridControl = grillaImpagos;
			gridViewImpagos.Name = "gridViewImpagos";
			gridViewImpagos.OptionsBehavior.Editable = false;
			gridViewImpagos.OptionsCustomization.AllowFilter = false;
			gridViewImpagos.OptionsCustomization.AllowGroup = false;
			gridViewImpagos.OptionsCustomization.AllowSort = false;
			gridViewImpagos.OptionsView.ShowGroupPanel = false;
			gridColumn1.FieldName = "NombreComprobante";
			gridColumn1.Name = "gridColumn1";
			gridColumn1.Visible = true;
			gridColumn1.VisibleIndex = 0;
			gridColumn2.FieldName = "NumeroComprobante";
			gridColumn2.Name = "gridColumn2";
			gridColumn2.Visible = true;
			gridColumn2.VisibleIndex = 1;
			gridColumn3.FieldName = "FechaVencimiento";
			gridColumn3.Name = "gridColumn3";
			gridColumn3.Visible = true;
			gridColumn3.VisibleIndex = 2;
			gridColumn4.DisplayFormat.FormatString = "f2";
			gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			gridColumn4.FieldName = "Total";
			gridColumn4.Name = "gridColumn4";
			gridColumn4.Visible = true;
			gridColumn4.VisibleIndex = 3;
			labelControl4.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Bottom);
			labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
			labelControl4.Location = new System.Drawing.Point(13, 490);
			labelControl4.Name = "labelControl4";
			labelControl4.Size = new System.Drawing.Size(52, 16);
			labelControl4.TabIndex = 58;
			labelControl4.Text = "Totales:";
			panelControl1.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Bottom);
			panelControl1.Controls.Add(txtTotalRecibo);
			panelControl1.Controls.Add(labelControl9);
			panelControl1.Controls.Add(txtTotalRetenciones);
			panelControl1.Controls.Add(labelControl8);
			panelControl1.Controls.Add(txtTotalControl);
			panelControl1.Controls.Add(labelControl7);
			panelControl1.Controls.Add(txtTotalImputado);
			panelControl1.Controls.Add(labelControl6);
			panelControl1.Controls.Add(txtTotalValores);
			panelControl1.Controls.Add(labelControl5);
			panelControl1.Location = new System.Drawing.Point(71, 484);
			panelControl1.Name = "panelControl1";
			panelControl1.Size = new System.Drawing.Size(698, 28);
			panelControl1.TabIndex = 59;
			txtTotalRecibo.Location = new System.Drawing.Point(583, 5);
			txtTotalRecibo.Name = "txtTotalRecibo";
			txtTotalRecibo.Properties.DisplayFormat.FormatString = "f2";
			txtTotalRecibo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txtTotalRecibo.Properties.Mask.EditMask = "f2";
			txtTotalRecibo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			txtTotalRecibo.Size = new System.Drawing.Size(106, 20);
			txtTotalRecibo.TabIndex = 9;
			labelControl9.Location = new System.Drawing.Point(545, 8);
			labelControl9.Name = "labelControl9";
			labelControl9.Size = new System.Drawing.Size(32, 13);
			labelControl9.TabIndex = 8;
			labelControl9.Text = "Recibo";
			txtTotalRetenciones.Location = new System.Drawing.Point(450, 5);
			txtTotalRetenciones.Name = "txtTotalRetenciones";
			txtTotalRetenciones.Properties.DisplayFormat.FormatString = "f2";
			txtTotalRetenciones.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txtTotalRetenciones.Properties.Mask.EditMask = "f2";
			txtTotalRetenciones.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			txtTotalRetenciones.Size = new System.Drawing.Size(89, 20);
			txtTotalRetenciones.TabIndex = 7;
			labelControl8.Location = new System.Drawing.Point(385, 9);
			labelControl8.Name = "labelControl8";
			labelControl8.Size = new System.Drawing.Size(59, 13);
			labelControl8.TabIndex = 6;
			labelControl8.Text = "Retenciones";
			txtTotalControl.Location = new System.Drawing.Point(302, 4);
			txtTotalControl.Name = "txtTotalControl";
			txtTotalControl.Properties.DisplayFormat.FormatString = "f2";
			txtTotalControl.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txtTotalControl.Properties.Mask.EditMask = "f2";
			txtTotalControl.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			txtTotalControl.Size = new System.Drawing.Size(77, 20);
			txtTotalControl.TabIndex = 5;
			labelControl7.Location = new System.Drawing.Point(261, 8);
			labelControl7.Name = "labelControl7";
			labelControl7.Size = new System.Drawing.Size(35, 13);
			labelControl7.TabIndex = 4;
			labelControl7.Text = "Control";
			txtTotalImputado.Location = new System.Drawing.Point(178, 4);
			txtTotalImputado.Name = "txtTotalImputado";
			txtTotalImputado.Properties.DisplayFormat.FormatString = "f2";
			txtTotalImputado.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txtTotalImputado.Properties.Mask.EditMask = "f2";
			txtTotalImputado.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			txtTotalImputado.Size = new System.Drawing.Size(77, 20);
			txtTotalImputado.TabIndex = 3;
			labelControl6.Location = new System.Drawing.Point(126, 5);
			labelControl6.Name = "labelControl6";
			labelControl6.Size = new System.Drawing.Size(46, 13);
			labelControl6.TabIndex = 2;
			labelControl6.Text = "Imputado";
			txtTotalValores.Location = new System.Drawing.Point(47, 3);
			txtTotalValores.Name = "txtTotalValores";
			txtTotalValores.Properties.DisplayFormat.FormatString = "f2";
			txtTotalValores.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txtTotalValores.Properties.Mask.EditMask = "f2";
			txtTotalValores.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			txtTotalValores.Size = new System.Drawing.Size(73, 20);
			txtTotalValores.TabIndex = 1;
			labelControl5.Location = new System.Drawing.Point(6, 7);
			labelControl5.Name = "labelControl5";
			labelControl5.Size = new System.Drawing.Size(35, 13);
			labelControl5.TabIndex = 0;
			labelControl5.Text = "Valores";
			labelControl10.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Bottom);
			labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
			labelControl10.Location = new System.Drawing.Point(13, 518);
			labelControl10.Name = "labelControl10";
			labelControl10.Size = new System.Drawing.Size(100, 16);
			labelControl10.TabIndex = 60;
			labelControl10.Text = "Observaciones:";
			txtObservaciones.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Bottom);
			txtObservaciones.Location = new System.Drawing.Point(118, 517);
			txtObservaciones.Name = "txtObservaciones";
			txtObservaciones.Size = new System.Drawing.Size(643, 20);
			txtObservaciones.TabIndex = 61;
			barManager1.AllowCustomization = false;
			barManager1.AllowMoveBarOnToolbar = false;
			barManager1.AllowQuickCustomization = false;
			barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[1]
			{
				bar1
			});
			barManager1.DockControls.Add(barDockControlTop);
			barManager1.DockControls.Add(barDockControlBottom);
			barManager1.DockControls.Add(barDockControlLeft);
			barManager1.DockControls.Add(barDockControlRight);
			barManager1.DockControls.Add(standaloneBarDockControl1);
			barManager1.Form = this;
			barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[3]
			{
				btnAgregarValor,
				btnModificarValor,
				btnEliminarValor
			});
			barManager1.MaxItemId = 3;
			bar1.BarName = "Custom 1";
			bar1.DockCol = 0;
			bar1.DockRow = 0;
			bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
			bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[3]
			{
				new DevExpress.XtraBars.LinkPersistInfo(btnAgregarValor),
				new DevExpress.XtraBars.LinkPersistInfo(btnModificarValor),
				new DevExpress.XtraBars.LinkPersistInfo(btnEliminarValor)
			});
			bar1.OptionsBar.AllowQuickCustomization = false;
			bar1.OptionsBar.AllowRename = true;
			bar1.OptionsBar.DisableCustomization = true;
			bar1.OptionsBar.DrawDragBorder = false;
			bar1.OptionsBar.UseWholeRow = true;
			bar1.StandaloneBarDockControl = standaloneBarDockControl1;
			bar1.Text = "Custom 1";
			btnAgregarValor.ActAsDropDown = true;
			btnAgregarValor.Border = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			btnAgregarValor.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
			btnAgregarValor.Caption = "Agregar";
			btnAgregarValor.DropDownControl = popupAgregarValor;
			btnAgregarValor.Id = 0;
			btnAgregarValor.Name = "btnAgregarValor";
			btnAgregarValor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnAgregarValor_ItemClick);
			popupAgregarValor.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			popupAgregarValor.CloseOnOuterMouseClick = false;
			popupAgregarValor.Controls.Add(btnIngresarValor);
			popupAgregarValor.Controls.Add(labelControl14);
			popupAgregarValor.Controls.Add(txtObvValores);
			popupAgregarValor.Controls.Add(txtImporte);
			popupAgregarValor.Controls.Add(labelControl13);
			popupAgregarValor.Controls.Add(txtFechaValor);
			popupAgregarValor.Controls.Add(labelControl12);
			popupAgregarValor.Controls.Add(comboNumero);
			popupAgregarValor.Controls.Add(labelNumeroValor);
			popupAgregarValor.Controls.Add(comboEntidad);
			popupAgregarValor.Controls.Add(labelEntidad);
			popupAgregarValor.Controls.Add(comboFormaPago);
			popupAgregarValor.Controls.Add(labelControl15);
			popupAgregarValor.Location = new System.Drawing.Point(249, 12);
			popupAgregarValor.Name = "popupAgregarValor";
			popupAgregarValor.Size = new System.Drawing.Size(268, 209);
			popupAgregarValor.TabIndex = 66;
			popupAgregarValor.Visible = false;
			btnIngresarValor.Anchor = System.Windows.Forms.AnchorStyles.Top;
			btnIngresarValor.Location = new System.Drawing.Point(93, 174);
			btnIngresarValor.Name = "btnIngresarValor";
			btnIngresarValor.Size = new System.Drawing.Size(75, 23);
			btnIngresarValor.TabIndex = 15;
			btnIngresarValor.Text = "Ingresar";
			btnIngresarValor.Click += new System.EventHandler(btnIngresarValor_Click);
			labelControl14.Location = new System.Drawing.Point(3, 146);
			labelControl14.Name = "labelControl14";
			labelControl14.Size = new System.Drawing.Size(71, 13);
			labelControl14.TabIndex = 11;
			labelControl14.Text = "Observaciones";
			txtObvValores.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			txtObvValores.EnterMoveNextControl = true;
			txtObvValores.Location = new System.Drawing.Point(81, 142);
			txtObvValores.Name = "txtObvValores";
			txtObvValores.Size = new System.Drawing.Size(176, 20);
			txtObvValores.TabIndex = 10;
			txtImporte.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			txtImporte.EnterMoveNextControl = true;
			txtImporte.Location = new System.Drawing.Point(81, 115);
			txtImporte.Name = "txtImporte";
			txtImporte.Properties.Mask.EditMask = "g2";
			txtImporte.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			txtImporte.Size = new System.Drawing.Size(176, 20);
			txtImporte.TabIndex = 9;
			labelControl13.Location = new System.Drawing.Point(3, 117);
			labelControl13.Name = "labelControl13";
			labelControl13.Size = new System.Drawing.Size(38, 13);
			labelControl13.TabIndex = 8;
			labelControl13.Text = "Importe";
			txtFechaValor.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			txtFechaValor.EditValue = null;
			txtFechaValor.EnterMoveNextControl = true;
			txtFechaValor.Location = new System.Drawing.Point(81, 89);
			txtFechaValor.Name = "txtFechaValor";
			txtFechaValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			txtFechaValor.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton()
			});
			txtFechaValor.Size = new System.Drawing.Size(176, 20);
			txtFechaValor.TabIndex = 7;
			labelControl12.Location = new System.Drawing.Point(3, 92);
			labelControl12.Name = "labelControl12";
			labelControl12.Size = new System.Drawing.Size(29, 13);
			labelControl12.TabIndex = 6;
			labelControl12.Text = "Fecha";
			comboNumero.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			comboNumero.EnterMoveNextControl = true;
			comboNumero.Location = new System.Drawing.Point(81, 62);
			comboNumero.Name = "comboNumero";
			comboNumero.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			comboNumero.Properties.NullText = "";
			comboNumero.Properties.View = gridView6;
			comboNumero.Size = new System.Drawing.Size(176, 20);
			comboNumero.TabIndex = 5;
			gridView6.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			gridView6.Name = "gridView6";
			gridView6.OptionsSelection.EnableAppearanceFocusedCell = false;
			gridView6.OptionsView.ShowGroupPanel = false;
			labelNumeroValor.Location = new System.Drawing.Point(3, 65);
			labelNumeroValor.Name = "labelNumeroValor";
			labelNumeroValor.Size = new System.Drawing.Size(37, 13);
			labelNumeroValor.TabIndex = 4;
			labelNumeroValor.Text = "Numero";
			comboEntidad.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			comboEntidad.EnterMoveNextControl = true;
			comboEntidad.Location = new System.Drawing.Point(81, 35);
			comboEntidad.Name = "comboEntidad";
			comboEntidad.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			comboEntidad.Properties.NullText = "";
			comboEntidad.Properties.View = gridView5;
			comboEntidad.Size = new System.Drawing.Size(176, 20);
			comboEntidad.TabIndex = 3;
			gridView5.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			gridView5.Name = "gridView5";
			gridView5.OptionsSelection.EnableAppearanceFocusedCell = false;
			gridView5.OptionsView.ShowGroupPanel = false;
			labelEntidad.Location = new System.Drawing.Point(3, 38);
			labelEntidad.Name = "labelEntidad";
			labelEntidad.Size = new System.Drawing.Size(36, 13);
			labelEntidad.TabIndex = 2;
			labelEntidad.Text = "Entidad";
			comboFormaPago.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			comboFormaPago.EnterMoveNextControl = true;
			comboFormaPago.Location = new System.Drawing.Point(81, 7);
			comboFormaPago.Name = "comboFormaPago";
			comboFormaPago.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			comboFormaPago.Properties.Items.AddRange(new object[10]
			{
				"Efectivo",
				"Cheque Propio",
				"Cheque Terceros",
				"Documento",
				"Transferencia",
				"Pago a Cuenta",
				"Diferencia en Cuenta",
				"Aporte Socios",
				"Tarjeta de Credito",
				"Otra Forma"
			});
			comboFormaPago.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			comboFormaPago.Size = new System.Drawing.Size(176, 20);
			comboFormaPago.TabIndex = 1;
			labelControl15.Location = new System.Drawing.Point(3, 11);
			labelControl15.Name = "labelControl15";
			labelControl15.Size = new System.Drawing.Size(72, 13);
			labelControl15.TabIndex = 0;
			labelControl15.Text = "Forma de Pago";
			btnModificarValor.ActAsDropDown = true;
			btnModificarValor.Border = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			btnModificarValor.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
			btnModificarValor.Caption = "Modificar";
			btnModificarValor.DropDownControl = popupAgregarValor;
			btnModificarValor.Id = 1;
			btnModificarValor.Name = "btnModificarValor";
			btnModificarValor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnModificarValor_ItemClick);
			btnEliminarValor.Border = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			btnEliminarValor.Caption = "Eliminar";
			btnEliminarValor.Id = 2;
			btnEliminarValor.Name = "btnEliminarValor";
			btnEliminarValor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnEliminarValor_ItemClick);
			barDockControlTop.CausesValidation = false;
			barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			barDockControlTop.Location = new System.Drawing.Point(0, 0);
			barDockControlTop.Size = new System.Drawing.Size(781, 0);
			barDockControlBottom.CausesValidation = false;
			barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			barDockControlBottom.Location = new System.Drawing.Point(0, 542);
			barDockControlBottom.Size = new System.Drawing.Size(781, 0);
			barDockControlLeft.CausesValidation = false;
			barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			barDockControlLeft.Location = new System.Drawing.Point(0, 0);
			barDockControlLeft.Size = new System.Drawing.Size(0, 542);
			barDockControlRight.CausesValidation = false;
			barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			barDockControlRight.Location = new System.Drawing.Point(781, 0);
			barDockControlRight.Size = new System.Drawing.Size(0, 542);
			popupImputacionComprobante.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			popupImputacionComprobante.Controls.Add(layoutControl3);
			popupImputacionComprobante.Location = new System.Drawing.Point(238, -2);
			popupImputacionComprobante.Manager = barManager1;
			popupImputacionComprobante.Name = "popupImputacionComprobante";
			popupImputacionComprobante.Size = new System.Drawing.Size(290, 211);
			popupImputacionComprobante.TabIndex = 4;
			popupImputacionComprobante.Visible = false;
			layoutControl3.AllowCustomizationMenu = false;
			layoutControl3.Controls.Add(btnIngresarImputacion);
			layoutControl3.Controls.Add(btnBorrarImputacion);
			layoutControl3.Controls.Add(btnCancelarImputacion);
			layoutControl3.Controls.Add(txtTotal);
			layoutControl3.Controls.Add(txtPercIG);
			layoutControl3.Controls.Add(txtPercIIBB);
			layoutControl3.Controls.Add(txtPercIVA);
			layoutControl3.Controls.Add(txtIVA);
			layoutControl3.Controls.Add(txtSubtotal);
			layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
			layoutControl3.Location = new System.Drawing.Point(0, 0);
			layoutControl3.Name = "layoutControl3";
			layoutControl3.Root = layoutControlGroup3;
			layoutControl3.Size = new System.Drawing.Size(290, 211);
			layoutControl3.TabIndex = 0;
			layoutControl3.Text = "layoutControl3";
			btnIngresarImputacion.Location = new System.Drawing.Point(198, 176);
			btnIngresarImputacion.Name = "btnIngresarImputacion";
			btnIngresarImputacion.Size = new System.Drawing.Size(80, 22);
			btnIngresarImputacion.StyleController = layoutControl3;
			btnIngresarImputacion.TabIndex = 12;
			btnIngresarImputacion.Text = "Ingresar";
			btnIngresarImputacion.Click += new System.EventHandler(btnIngresarImputacion_Click);
			btnBorrarImputacion.CausesValidation = false;
			btnBorrarImputacion.Location = new System.Drawing.Point(105, 176);
			btnBorrarImputacion.Name = "btnBorrarImputacion";
			btnBorrarImputacion.Size = new System.Drawing.Size(79, 22);
			btnBorrarImputacion.StyleController = layoutControl3;
			btnBorrarImputacion.TabIndex = 11;
			btnBorrarImputacion.Text = "Borrar";
			btnBorrarImputacion.Click += new System.EventHandler(btnBorrarImputacion_Click);
			btnCancelarImputacion.CausesValidation = false;
			btnCancelarImputacion.Location = new System.Drawing.Point(12, 176);
			btnCancelarImputacion.Name = "btnCancelarImputacion";
			btnCancelarImputacion.Size = new System.Drawing.Size(79, 22);
			btnCancelarImputacion.StyleController = layoutControl3;
			btnCancelarImputacion.TabIndex = 10;
			btnCancelarImputacion.Text = "Cancelar";
			btnCancelarImputacion.Click += new System.EventHandler(btnCancelarImputacion_Click);
			txtTotal.Location = new System.Drawing.Point(95, 152);
			txtTotal.MenuManager = barManager1;
			txtTotal.Name = "txtTotal";
			txtTotal.Properties.DisplayFormat.FormatString = "f2";
			txtTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txtTotal.Properties.Mask.EditMask = "f2";
			txtTotal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			txtTotal.Size = new System.Drawing.Size(183, 20);
			txtTotal.StyleController = layoutControl3;
			txtTotal.TabIndex = 9;
			txtPercIG.Enabled = false;
			txtPercIG.Location = new System.Drawing.Point(95, 128);
			txtPercIG.MenuManager = barManager1;
			txtPercIG.Name = "txtPercIG";
			txtPercIG.Properties.DisplayFormat.FormatString = "f2";
			txtPercIG.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txtPercIG.Properties.ReadOnly = true;
			txtPercIG.Size = new System.Drawing.Size(183, 20);
			txtPercIG.StyleController = layoutControl3;
			txtPercIG.TabIndex = 8;
			txtPercIIBB.Enabled = false;
			txtPercIIBB.Location = new System.Drawing.Point(95, 104);
			txtPercIIBB.MenuManager = barManager1;
			txtPercIIBB.Name = "txtPercIIBB";
			txtPercIIBB.Properties.DisplayFormat.FormatString = "f2";
			txtPercIIBB.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txtPercIIBB.Properties.ReadOnly = true;
			txtPercIIBB.Size = new System.Drawing.Size(183, 20);
			txtPercIIBB.StyleController = layoutControl3;
			txtPercIIBB.TabIndex = 7;
			txtPercIVA.Enabled = false;
			txtPercIVA.Location = new System.Drawing.Point(95, 80);
			txtPercIVA.MenuManager = barManager1;
			txtPercIVA.Name = "txtPercIVA";
			txtPercIVA.Properties.DisplayFormat.FormatString = "f2";
			txtPercIVA.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txtPercIVA.Properties.ReadOnly = true;
			txtPercIVA.Size = new System.Drawing.Size(183, 20);
			txtPercIVA.StyleController = layoutControl3;
			txtPercIVA.TabIndex = 6;
			txtIVA.Enabled = false;
			txtIVA.Location = new System.Drawing.Point(95, 56);
			txtIVA.MenuManager = barManager1;
			txtIVA.Name = "txtIVA";
			txtIVA.Properties.DisplayFormat.FormatString = "f2";
			txtIVA.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txtIVA.Properties.ReadOnly = true;
			txtIVA.Size = new System.Drawing.Size(183, 20);
			txtIVA.StyleController = layoutControl3;
			txtIVA.TabIndex = 5;
			txtSubtotal.Enabled = false;
			txtSubtotal.Location = new System.Drawing.Point(95, 32);
			txtSubtotal.MenuManager = barManager1;
			txtSubtotal.Name = "txtSubtotal";
			txtSubtotal.Properties.DisplayFormat.FormatString = "f2";
			txtSubtotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txtSubtotal.Properties.ReadOnly = true;
			txtSubtotal.Size = new System.Drawing.Size(183, 20);
			txtSubtotal.StyleController = layoutControl3;
			txtSubtotal.TabIndex = 4;
			layoutControlGroup3.CustomizationFormText = "Imputación a comprobante";
			layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[11]
			{
				layoutControlItem19,
				layoutControlItem17,
				layoutControlItem18,
				layoutControlItem4,
				layoutControlItem9,
				layoutControlItem11,
				layoutControlItem12,
				layoutControlItem14,
				layoutControlItem16,
				emptySpaceItem2,
				emptySpaceItem4
			});
			layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
			layoutControlGroup3.Name = "Root";
			layoutControlGroup3.Size = new System.Drawing.Size(290, 211);
			layoutControlGroup3.Text = "Imputación a comprobante";
			layoutControlItem19.Control = btnIngresarImputacion;
			layoutControlItem19.CustomizationFormText = "layoutControlItem19";
			layoutControlItem19.Location = new System.Drawing.Point(186, 144);
			layoutControlItem19.Name = "layoutControlItem19";
			layoutControlItem19.Size = new System.Drawing.Size(84, 27);
			layoutControlItem19.Text = "layoutControlItem19";
			layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem19.TextToControlDistance = 0;
			layoutControlItem19.TextVisible = false;
			layoutControlItem17.Control = btnCancelarImputacion;
			layoutControlItem17.CustomizationFormText = "layoutControlItem17";
			layoutControlItem17.Location = new System.Drawing.Point(0, 144);
			layoutControlItem17.Name = "layoutControlItem17";
			layoutControlItem17.Size = new System.Drawing.Size(83, 27);
			layoutControlItem17.Text = "layoutControlItem17";
			layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem17.TextToControlDistance = 0;
			layoutControlItem17.TextVisible = false;
			layoutControlItem18.Control = btnBorrarImputacion;
			layoutControlItem18.CustomizationFormText = "layoutControlItem18";
			layoutControlItem18.Location = new System.Drawing.Point(93, 144);
			layoutControlItem18.Name = "layoutControlItem18";
			layoutControlItem18.Size = new System.Drawing.Size(83, 27);
			layoutControlItem18.Text = "layoutControlItem18";
			layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem18.TextToControlDistance = 0;
			layoutControlItem18.TextVisible = false;
			layoutControlItem4.Control = txtSubtotal;
			layoutControlItem4.CustomizationFormText = "SubTotal";
			layoutControlItem4.Location = new System.Drawing.Point(0, 0);
			layoutControlItem4.Name = "layoutControlItem4";
			layoutControlItem4.Size = new System.Drawing.Size(270, 24);
			layoutControlItem4.Text = "SubTotal";
			layoutControlItem4.TextSize = new System.Drawing.Size(80, 13);
			layoutControlItem9.Control = txtIVA;
			layoutControlItem9.CustomizationFormText = "IVA Debito Fiscal";
			layoutControlItem9.Location = new System.Drawing.Point(0, 24);
			layoutControlItem9.Name = "layoutControlItem9";
			layoutControlItem9.Size = new System.Drawing.Size(270, 24);
			layoutControlItem9.Text = "IVA Debito Fiscal";
			layoutControlItem9.TextSize = new System.Drawing.Size(80, 13);
			layoutControlItem11.Control = txtPercIVA;
			layoutControlItem11.CustomizationFormText = "IVA Percepción";
			layoutControlItem11.Location = new System.Drawing.Point(0, 48);
			layoutControlItem11.Name = "layoutControlItem11";
			layoutControlItem11.Size = new System.Drawing.Size(270, 24);
			layoutControlItem11.Text = "IVA Percepción";
			layoutControlItem11.TextSize = new System.Drawing.Size(80, 13);
			layoutControlItem12.Control = txtPercIIBB;
			layoutControlItem12.CustomizationFormText = "IIBB Percepción";
			layoutControlItem12.Location = new System.Drawing.Point(0, 72);
			layoutControlItem12.Name = "layoutControlItem12";
			layoutControlItem12.Size = new System.Drawing.Size(270, 24);
			layoutControlItem12.Text = "IIBB Percepción";
			layoutControlItem12.TextSize = new System.Drawing.Size(80, 13);
			layoutControlItem14.Control = txtPercIG;
			layoutControlItem14.CustomizationFormText = "IG Percepción";
			layoutControlItem14.Location = new System.Drawing.Point(0, 96);
			layoutControlItem14.Name = "layoutControlItem14";
			layoutControlItem14.Size = new System.Drawing.Size(270, 24);
			layoutControlItem14.Text = "IG Percepción";
			layoutControlItem14.TextSize = new System.Drawing.Size(80, 13);
			layoutControlItem16.Control = txtTotal;
			layoutControlItem16.CustomizationFormText = "Total";
			layoutControlItem16.Location = new System.Drawing.Point(0, 120);
			layoutControlItem16.Name = "layoutControlItem16";
			layoutControlItem16.Size = new System.Drawing.Size(270, 24);
			layoutControlItem16.Text = "Total";
			layoutControlItem16.TextSize = new System.Drawing.Size(80, 13);
			emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
			emptySpaceItem2.Location = new System.Drawing.Point(176, 144);
			emptySpaceItem2.Name = "emptySpaceItem2";
			emptySpaceItem2.Size = new System.Drawing.Size(10, 27);
			emptySpaceItem2.Text = "emptySpaceItem2";
			emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
			emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
			emptySpaceItem4.Location = new System.Drawing.Point(83, 144);
			emptySpaceItem4.Name = "emptySpaceItem4";
			emptySpaceItem4.Size = new System.Drawing.Size(10, 27);
			emptySpaceItem4.Text = "emptySpaceItem4";
			emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
			errorProvider.ContainerControl = this;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(781, 542);
			Controls.Add(popupImputacionComprobante);
			Controls.Add(popupAgregarValor);
			Controls.Add(txtObservaciones);
			Controls.Add(labelControl10);
			Controls.Add(panelControl1);
			Controls.Add(labelControl4);
			Controls.Add(xtraTabControl1);
			Controls.Add(txtLetra);
			Controls.Add(dateFechaOrdenPago);
			Controls.Add(labelControl3);
			Controls.Add(radioTipoIngreso);
			Controls.Add(labelControl21);
			Controls.Add(labelControl20);
			Controls.Add(labelControl19);
			Controls.Add(txtNumero);
			Controls.Add(txtSucursal);
			Controls.Add(dateFechaAsiento);
			Controls.Add(labelControl1);
			Controls.Add(panelControl7);
			Controls.Add(barDockControlLeft);
			Controls.Add(barDockControlRight);
			Controls.Add(barDockControlBottom);
			Controls.Add(barDockControlTop);
			base.Name = "frmPagos";
			Text = "Crear orden de pago";
			base.Load += new System.EventHandler(frmPagos_Load);
			((System.ComponentModel.ISupportInitialize)panelControl7).EndInit();
			panelControl7.ResumeLayout(false);
			panelControl7.PerformLayout();
			dateFechaAsiento.Properties.VistaTimeProperties.EndInit();
			dateFechaAsiento.Properties.EndInit();
			radioTipoIngreso.Properties.EndInit();
			txtNumero.Properties.EndInit();
			txtSucursal.Properties.EndInit();
			dateFechaOrdenPago.Properties.VistaTimeProperties.EndInit();
			dateFechaOrdenPago.Properties.EndInit();
			txtLetra.Properties.EndInit();
			((System.ComponentModel.ISupportInitialize)xtraTabControl1).EndInit();
			xtraTabControl1.ResumeLayout(false);
			xtraTabPage1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)grillaValores).EndInit();
			((System.ComponentModel.ISupportInitialize)gridViewValores).EndInit();
			xtraTabPage2.ResumeLayout(false);
			xtraTabPage2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)grillaCompAImputar).EndInit();
			((System.ComponentModel.ISupportInitialize)gridViewCompAImputar).EndInit();
			((System.ComponentModel.ISupportInitialize)grillaImpagos).EndInit();
			((System.ComponentModel.ISupportInitialize)gridViewImpagos).EndInit();
			((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
			panelControl1.ResumeLayout(false);
			panelControl1.PerformLayout();
			txtTotalRecibo.Properties.EndInit();
			txtTotalRetenciones.Properties.EndInit();
			txtTotalControl.Properties.EndInit();
			txtTotalImputado.Properties.EndInit();
			txtTotalValores.Properties.EndInit();
			txtObservaciones.Properties.EndInit();
			((System.ComponentModel.ISupportInitialize)barManager1).EndInit();
			((System.ComponentModel.ISupportInitialize)popupAgregarValor).EndInit();
			popupAgregarValor.ResumeLayout(false);
			popupAgregarValor.PerformLayout();
			txtObvValores.Properties.EndInit();
			txtImporte.Properties.EndInit();
			txtFechaValor.Properties.VistaTimeProperties.EndInit();
			txtFechaValor.Properties.EndInit();
			comboNumero.Properties.EndInit();
			((System.ComponentModel.ISupportInitialize)gridView6).EndInit();
			comboEntidad.Properties.EndInit();
			((System.ComponentModel.ISupportInitialize)gridView5).EndInit();
			comboFormaPago.Properties.EndInit();
			((System.ComponentModel.ISupportInitialize)validadorAgregarValores).EndInit();
			((System.ComponentModel.ISupportInitialize)popupImputacionComprobante).EndInit();
			popupImputacionComprobante.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)layoutControl3).EndInit();
			layoutControl3.ResumeLayout(false);
			txtTotal.Properties.EndInit();
			txtPercIG.Properties.EndInit();
			txtPercIIBB.Properties.EndInit();
			txtPercIVA.Properties.EndInit();
			txtIVA.Properties.EndInit();
			txtSubtotal.Properties.EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlGroup3).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem19).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem17).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem18).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem9).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem11).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem12).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem14).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem16).EndInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem4).EndInit();
			((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}

		/// <summary>
		/// Holds the current popup state for the chosen payment form. Switching always calls Salir
		/// on the old state before Entrar on the new one.
		/// </summary>
		private class EstadoPopupValoresManager
		{
			private frmPagos form;

			private EstadoPopupValoresPagos estadoPopupValores;

			internal EstadoPopupValoresManager(frmPagos form)
			{
				this.form = form;
				// The starting state is the cash one, created without Entrar; the first
				// CambiarEstado call exits it.
				estadoPopupValores = new EstadoEfectivoPopupValoresPagos(form);
			}

			/// <summary>
			/// Maps a comboFormaPago index to a state; indices 0, 5, 6 and 7 share the cash
			/// behaviour.
			/// </summary>
			internal void CambiarEstado(int FormaPagoSeleccionada)
			{
				estadoPopupValores.Salir();
				switch (FormaPagoSeleccionada)
				{
				case 0:
				case 5:
				case 6:
				case 7:
					estadoPopupValores = new EstadoEfectivoPopupValoresPagos(form);
					break;
				case 1:
					estadoPopupValores = new EstadoChequePropioPopupValoresPagos(form);
					break;
				case 2:
					estadoPopupValores = new EstadoChequeTercerosPopupValoresPagos(form);
					break;
				case 3:
					estadoPopupValores = new EstadoDocumentoPopupValoresPagos(form);
					break;
				case 4:
					estadoPopupValores = new EstadoTransferenciaPopupValoresPagos(form);
					break;
				case 8:
					estadoPopupValores = new EstadoTarjetasCreditoPopupValoresPagos(form);
					break;
				case 9:
					estadoPopupValores = new EstadoOtraFormaPopupValoresPagos(form);
					break;
				default:
					// Any index outside 0–9, including -1 when nothing is selected, throws after
					// the old state has already exited.
					throw new NotImplementedException("Forma pago " + FormaPagoSeleccionada + " no implementada");
				}
				estadoPopupValores.Entrar();
			}
		}
	}
}
