namespace Alpha.Contable.Complementos
{
    partial class frmVentas
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cboCliente = new DevExpress.XtraEditors.LookUpEdit();
            this.btnBorrarCliente = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.comboCarpeta = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtDespachoABuscar = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cboComprobante = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.cboTipo = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.cboOperacion = new DevExpress.XtraEditors.LookUpEdit();
            this.checkProforma = new DevExpress.XtraEditors.CheckEdit();
            this.checkNumeroAutomatico = new DevExpress.XtraEditors.CheckEdit();
            this.checkCerrarComprobante = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtLetra = new DevExpress.XtraEditors.TextEdit();
            this.txtSucursal = new DevExpress.XtraEditors.TextEdit();
            this.txtNumero = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.dateFecha = new DevExpress.XtraEditors.DateEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.dateFechaAsiento = new DevExpress.XtraEditors.DateEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.dateFechaVencimiento = new DevExpress.XtraEditors.DateEdit();
            this.lblCAE = new DevExpress.XtraEditors.LabelControl();
            this.lblProformaYaFacturada = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.cboMoneda = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txtCotizacion = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.txtNroRemito = new DevExpress.XtraEditors.TextEdit();
            this.labelControl53 = new DevExpress.XtraEditors.LabelControl();
            this.txtAnularSucursal = new DevExpress.XtraEditors.TextEdit();
            this.labelControl54 = new DevExpress.XtraEditors.LabelControl();
            this.txtAnularNumero = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.txtObservaciones = new DevExpress.XtraEditors.TextEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.pagTabGastosARecuperar = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
            this.standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.grillaVentasDetail = new DevExpress.XtraGrid.GridControl();
            this.gridViewDetalle = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.grillaConceptosDisponibles = new DevExpress.XtraGrid.GridControl();
            this.gridViewConceptosDisponibles = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnDetallarTodos = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.grillaConceptosIncluidos = new DevExpress.XtraGrid.GridControl();
            this.gridViewConceptosIncluidos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnEliminarConcepto = new DevExpress.XtraEditors.SimpleButton();
            this.standaloneBarDockControl2 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.grillaAdelantos = new DevExpress.XtraGrid.GridControl();
            this.gridViewAdelantos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelTotalImputado = new DevExpress.XtraEditors.LabelControl();
            this.standaloneBarDockControl3 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.btnRecargarDatosSIM = new DevExpress.XtraEditors.SimpleButton();
            this.grillaLeyendasMaria = new DevExpress.XtraGrid.GridControl();
            this.gridViewLeyendas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.txtCargoComercial = new DevExpress.XtraEditors.TextEdit();
            this.txtIVACC = new DevExpress.XtraEditors.TextEdit();
            this.txtIVAPercCC = new DevExpress.XtraEditors.TextEdit();
            this.txtIIBBCC = new DevExpress.XtraEditors.TextEdit();
            this.txtIGCC = new DevExpress.XtraEditors.TextEdit();
            this.txtDetalleCC = new DevExpress.XtraEditors.TextEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.txtCargoFinanciero = new DevExpress.XtraEditors.TextEdit();
            this.txtIVACF = new DevExpress.XtraEditors.TextEdit();
            this.txtIVAPercCF = new DevExpress.XtraEditors.TextEdit();
            this.txtIIBBCF = new DevExpress.XtraEditors.TextEdit();
            this.txtIGCF = new DevExpress.XtraEditors.TextEdit();
            this.txtDetalleCF = new DevExpress.XtraEditors.TextEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.txtDesctoComercial = new DevExpress.XtraEditors.TextEdit();
            this.txtIVADC = new DevExpress.XtraEditors.TextEdit();
            this.txtIVAPercDC = new DevExpress.XtraEditors.TextEdit();
            this.txtIIBBDC = new DevExpress.XtraEditors.TextEdit();
            this.txtIGDC = new DevExpress.XtraEditors.TextEdit();
            this.txtDetalleDC = new DevExpress.XtraEditors.TextEdit();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.txtDesctoFinanciero = new DevExpress.XtraEditors.TextEdit();
            this.txtIVADF = new DevExpress.XtraEditors.TextEdit();
            this.txtIVAPercDF = new DevExpress.XtraEditors.TextEdit();
            this.txtIIBBDF = new DevExpress.XtraEditors.TextEdit();
            this.txtIGDF = new DevExpress.XtraEditors.TextEdit();
            this.txtDetalleDF = new DevExpress.XtraEditors.TextEdit();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.comboPaisDestino = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.comboCuitPaisCliente = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.txtIdImpositivo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.comboFormaPagoExpo = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.comboIncoterms = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.comboIdiomaComprobante = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.txtFOB = new DevExpress.XtraEditors.TextEdit();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.txtSubtotal = new DevExpress.XtraEditors.TextEdit();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.txtNetoNoGravado = new DevExpress.XtraEditors.TextEdit();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.txtNetoGravado = new DevExpress.XtraEditors.TextEdit();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.txtTotalIVA = new DevExpress.XtraEditors.TextEdit();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.txtIVAPerc = new DevExpress.XtraEditors.TextEdit();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.txtIIBB = new DevExpress.XtraEditors.TextEdit();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.txtIG = new DevExpress.XtraEditors.TextEdit();
            this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
            this.txtTotalFactura = new DevExpress.XtraEditors.TextEdit();
            this.btnCopiarDatos = new DevExpress.XtraEditors.SimpleButton();
            this.btnGuardar = new DevExpress.XtraEditors.SimpleButton();
            this.btnImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.btnEliminar = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.popupItemDetalle = new DevExpress.XtraBars.PopupControlContainer(this.components);
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.comboTipoDetalle = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
            this.comboSeccionDetalle = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl45 = new DevExpress.XtraEditors.LabelControl();
            this.comboItemDetalle = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl46 = new DevExpress.XtraEditors.LabelControl();
            this.txtCantidadItem = new DevExpress.XtraEditors.TextEdit();
            this.labelControl47 = new DevExpress.XtraEditors.LabelControl();
            this.txtImpDolaresItem = new DevExpress.XtraEditors.TextEdit();
            this.labelControl48 = new DevExpress.XtraEditors.LabelControl();
            this.txtPrecioItem = new DevExpress.XtraEditors.TextEdit();
            this.labelControl49 = new DevExpress.XtraEditors.LabelControl();
            this.txtTotalItem = new DevExpress.XtraEditors.TextEdit();
            this.labelControl50 = new DevExpress.XtraEditors.LabelControl();
            this.txtObservacionesItem = new DevExpress.XtraEditors.TextEdit();
            this.btnIngresarItemDetalle = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelarItemDetalle = new DevExpress.XtraEditors.SimpleButton();
            this.popupAdelanto = new DevExpress.XtraBars.PopupControlContainer(this.components);
            this.labelControl51 = new DevExpress.XtraEditors.LabelControl();
            this.comboAdelanto = new DevExpress.XtraEditors.GridLookUpEdit();
            this.vistaBuscarAdelanto = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl52 = new DevExpress.XtraEditors.LabelControl();
            this.txtTotalFacturaAdelantos = new DevExpress.XtraEditors.TextEdit();
            this.labelControl55 = new DevExpress.XtraEditors.LabelControl();
            this.txtDisponibleAdelantos = new DevExpress.XtraEditors.TextEdit();
            this.labelControl56 = new DevExpress.XtraEditors.LabelControl();
            this.txtValorAdelanto = new DevExpress.XtraEditors.TextEdit();
            this.btnIngresarAdelanto = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelarAdelanto = new DevExpress.XtraEditors.SimpleButton();
            this.popupValorMaria = new DevExpress.XtraBars.PopupControlContainer(this.components);
            this.labelControl57 = new DevExpress.XtraEditors.LabelControl();
            this.comboDatoPopupMaria = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl58 = new DevExpress.XtraEditors.LabelControl();
            this.txtValorPopupMaria = new DevExpress.XtraEditors.TextEdit();
            this.btnIngresarPopupMaria = new DevExpress.XtraEditors.SimpleButton();
            this.popupElegirPlantilla = new DevExpress.XtraBars.PopupControlContainer(this.components);
            this.labelControl59 = new DevExpress.XtraEditors.LabelControl();
            this.comboPlantilla = new DevExpress.XtraEditors.LookUpEdit();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.popupIngresoNombrePlantilla = new DevExpress.XtraBars.PopupControlContainer(this.components);
            this.labelControl60 = new DevExpress.XtraEditors.LabelControl();
            this.txtNombrePlantilla = new DevExpress.XtraEditors.TextEdit();
            this.btnIngresarNombrePlantilla = new DevExpress.XtraEditors.SimpleButton();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btnAgregarItemDetalle = new DevExpress.XtraBars.BarButtonItem();
            this.btnModificarItemDetalle = new DevExpress.XtraBars.BarButtonItem();
            this.btnEliminarItemDetalle = new DevExpress.XtraBars.BarButtonItem();
            this.btnServiciosCliente = new DevExpress.XtraBars.BarButtonItem();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.bbiAgregarAdelanto = new DevExpress.XtraBars.BarButtonItem();
            this.btnEditarAdelanto = new DevExpress.XtraBars.BarButtonItem();
            this.bbiEliminarAdelanto = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.btnAgregarValorMaria = new DevExpress.XtraBars.BarButtonItem();
            this.btnEditarValorMaria = new DevExpress.XtraBars.BarButtonItem();
            this.btnEliminarValorMaria = new DevExpress.XtraBars.BarButtonItem();
            this.btnEliminarTodosValoresMaria = new DevExpress.XtraBars.BarButtonItem();
            this.btnElegirPlantilla = new DevExpress.XtraBars.BarButtonItem();
            this.btnGuardarPlantilla = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.errorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSize = true;
            this.labelControl1.Text = "Cliente:";
            this.labelControl1.Location = new System.Drawing.Point(8, 8);
            this.labelControl1.Name = "labelControl1";
            // 
            // cboCliente
            // 
            this.cboCliente.Properties.DisplayMember = "Nombre";
            this.cboCliente.Properties.ValueMember = "generadorid";
            this.cboCliente.Properties.NullText = "";
            this.cboCliente.Location = new System.Drawing.Point(70, 5);
            this.cboCliente.Size = new System.Drawing.Size(250, 20);
            this.cboCliente.Name = "cboCliente";
            // 
            // btnBorrarCliente
            // 
            this.btnBorrarCliente.Text = "Borrar";
            this.btnBorrarCliente.Location = new System.Drawing.Point(325, 4);
            this.btnBorrarCliente.Size = new System.Drawing.Size(60, 22);
            this.btnBorrarCliente.Name = "btnBorrarCliente";
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSize = true;
            this.labelControl2.Text = "Carpeta:";
            this.labelControl2.Location = new System.Drawing.Point(395, 8);
            this.labelControl2.Name = "labelControl2";
            // 
            // comboCarpeta
            // 
            this.comboCarpeta.Properties.DisplayMember = "Carpeta";
            this.comboCarpeta.Properties.ValueMember = "Carpeta";
            this.comboCarpeta.Properties.NullText = "";
            this.comboCarpeta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph) { Caption = "Cliente" } });
            this.comboCarpeta.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.comboCarpeta.Location = new System.Drawing.Point(450, 5);
            this.comboCarpeta.Size = new System.Drawing.Size(150, 20);
            this.comboCarpeta.Name = "comboCarpeta";
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSize = true;
            this.labelControl3.Text = "Despacho:";
            this.labelControl3.Location = new System.Drawing.Point(610, 8);
            this.labelControl3.Name = "labelControl3";
            // 
            // txtDespachoABuscar
            // 
            this.txtDespachoABuscar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search) });
            this.txtDespachoABuscar.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtDespachoABuscar_ButtonClick);
            this.txtDespachoABuscar.Location = new System.Drawing.Point(675, 5);
            this.txtDespachoABuscar.Size = new System.Drawing.Size(170, 20);
            this.txtDespachoABuscar.Name = "txtDespachoABuscar";
            // 
            // labelControl4
            // 
            this.labelControl4.AutoSize = true;
            this.labelControl4.Text = "Comprobante:";
            this.labelControl4.Location = new System.Drawing.Point(8, 35);
            this.labelControl4.Name = "labelControl4";
            // 
            // cboComprobante
            // 
            this.cboComprobante.SelectedIndexChanged += new System.EventHandler(this.cboComprobante_SelectedIndexChanged);
            this.cboComprobante.Location = new System.Drawing.Point(90, 32);
            this.cboComprobante.Size = new System.Drawing.Size(150, 20);
            this.cboComprobante.Name = "cboComprobante";
            // 
            // labelControl5
            // 
            this.labelControl5.AutoSize = true;
            this.labelControl5.Text = "Tipo:";
            this.labelControl5.Location = new System.Drawing.Point(250, 35);
            this.labelControl5.Name = "labelControl5";
            // 
            // cboTipo
            // 
            this.cboTipo.Properties.DisplayMember = "Tipo";
            this.cboTipo.Properties.ValueMember = "Generadorid";
            this.cboTipo.Properties.NullText = "";
            this.cboTipo.EditValueChanged += new System.EventHandler(this.cboTipo_EditValueChanged);
            this.cboTipo.Location = new System.Drawing.Point(285, 32);
            this.cboTipo.Size = new System.Drawing.Size(100, 20);
            this.cboTipo.Name = "cboTipo";
            // 
            // labelControl6
            // 
            this.labelControl6.AutoSize = true;
            this.labelControl6.Text = "Operación:";
            this.labelControl6.Location = new System.Drawing.Point(395, 35);
            this.labelControl6.Name = "labelControl6";
            // 
            // cboOperacion
            // 
            this.cboOperacion.Properties.DisplayMember = "Operacion";
            this.cboOperacion.Properties.ValueMember = "Generadorid";
            this.cboOperacion.Properties.NullText = "";
            this.cboOperacion.Location = new System.Drawing.Point(465, 32);
            this.cboOperacion.Size = new System.Drawing.Size(170, 20);
            this.cboOperacion.Name = "cboOperacion";
            // 
            // checkProforma
            // 
            this.checkProforma.Properties.Caption = "Proforma";
            this.checkProforma.CheckedChanged += new System.EventHandler(this.checkProforma_CheckedChanged);
            this.checkProforma.Location = new System.Drawing.Point(645, 32);
            this.checkProforma.Size = new System.Drawing.Size(90, 20);
            this.checkProforma.Name = "checkProforma";
            // 
            // checkNumeroAutomatico
            // 
            this.checkNumeroAutomatico.Properties.Caption = "Número automático";
            this.checkNumeroAutomatico.Checked = true;
            this.checkNumeroAutomatico.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.checkNumeroManual_EditValueChanging);
            this.checkNumeroAutomatico.CheckedChanged += new System.EventHandler(this.checkFechaAsiento_CheckedChanged);
            this.checkNumeroAutomatico.Location = new System.Drawing.Point(740, 32);
            this.checkNumeroAutomatico.Size = new System.Drawing.Size(140, 20);
            this.checkNumeroAutomatico.Name = "checkNumeroAutomatico";
            // 
            // checkCerrarComprobante
            // 
            this.checkCerrarComprobante.Properties.Caption = "Cerrado";
            this.checkCerrarComprobante.Location = new System.Drawing.Point(885, 32);
            this.checkCerrarComprobante.Size = new System.Drawing.Size(100, 20);
            this.checkCerrarComprobante.Name = "checkCerrarComprobante";
            // 
            // labelControl7
            // 
            this.labelControl7.AutoSize = true;
            this.labelControl7.Text = "Número:";
            this.labelControl7.Location = new System.Drawing.Point(8, 62);
            this.labelControl7.Name = "labelControl7";
            // 
            // txtLetra
            // 
            this.txtLetra.Enabled = false;
            this.txtLetra.Location = new System.Drawing.Point(70, 59);
            this.txtLetra.Size = new System.Drawing.Size(30, 20);
            this.txtLetra.Name = "txtLetra";
            // 
            // txtSucursal
            // 
            this.txtSucursal.Enabled = false;
            this.txtSucursal.Properties.DisplayFormat.FormatString = "4";
            this.txtSucursal.Validating += new System.ComponentModel.CancelEventHandler(this.txtSucursal_Validating);
            this.txtSucursal.Location = new System.Drawing.Point(105, 59);
            this.txtSucursal.Size = new System.Drawing.Size(50, 20);
            this.txtSucursal.Name = "txtSucursal";
            // 
            // txtNumero
            // 
            this.txtNumero.Enabled = false;
            this.txtNumero.Properties.DisplayFormat.FormatString = "8";
            this.txtNumero.Validating += new System.ComponentModel.CancelEventHandler(this.txtNumero_Validating);
            this.txtNumero.Location = new System.Drawing.Point(160, 59);
            this.txtNumero.Size = new System.Drawing.Size(90, 20);
            this.txtNumero.Name = "txtNumero";
            // 
            // labelControl8
            // 
            this.labelControl8.AutoSize = true;
            this.labelControl8.Text = "Fecha:";
            this.labelControl8.Location = new System.Drawing.Point(260, 62);
            this.labelControl8.Name = "labelControl8";
            // 
            // dateFecha
            // 
            this.dateFecha.Location = new System.Drawing.Point(305, 59);
            this.dateFecha.Size = new System.Drawing.Size(110, 20);
            this.dateFecha.Name = "dateFecha";
            // 
            // labelControl9
            // 
            this.labelControl9.AutoSize = true;
            this.labelControl9.Text = "Fecha asiento:";
            this.labelControl9.Location = new System.Drawing.Point(425, 62);
            this.labelControl9.Name = "labelControl9";
            // 
            // dateFechaAsiento
            // 
            this.dateFechaAsiento.Enabled = false;
            this.dateFechaAsiento.Location = new System.Drawing.Point(510, 59);
            this.dateFechaAsiento.Size = new System.Drawing.Size(110, 20);
            this.dateFechaAsiento.Name = "dateFechaAsiento";
            // 
            // labelControl10
            // 
            this.labelControl10.AutoSize = true;
            this.labelControl10.Text = "Vencimiento:";
            this.labelControl10.Location = new System.Drawing.Point(630, 62);
            this.labelControl10.Name = "labelControl10";
            // 
            // dateFechaVencimiento
            // 
            this.dateFechaVencimiento.Location = new System.Drawing.Point(705, 59);
            this.dateFechaVencimiento.Size = new System.Drawing.Size(110, 20);
            this.dateFechaVencimiento.Name = "dateFechaVencimiento";
            // 
            // lblCAE
            // 
            this.lblCAE.AutoSize = true;
            this.lblCAE.Text = "";
            this.lblCAE.Location = new System.Drawing.Point(825, 62);
            this.lblCAE.Name = "lblCAE";
            // 
            // lblProformaYaFacturada
            // 
            this.lblProformaYaFacturada.AutoSize = true;
            this.lblProformaYaFacturada.Text = "Proforma ya facturada";
            this.lblProformaYaFacturada.Visible = false;
            this.lblProformaYaFacturada.Location = new System.Drawing.Point(825, 90);
            this.lblProformaYaFacturada.Name = "lblProformaYaFacturada";
            // 
            // labelControl11
            // 
            this.labelControl11.AutoSize = true;
            this.labelControl11.Text = "Moneda:";
            this.labelControl11.Location = new System.Drawing.Point(8, 89);
            this.labelControl11.Name = "labelControl11";
            // 
            // cboMoneda
            // 
            this.cboMoneda.Properties.DisplayMember = "Moneda";
            this.cboMoneda.Properties.ValueMember = "Generadorid";
            this.cboMoneda.Properties.NullText = "";
            this.cboMoneda.Location = new System.Drawing.Point(70, 86);
            this.cboMoneda.Size = new System.Drawing.Size(100, 20);
            this.cboMoneda.Name = "cboMoneda";
            // 
            // labelControl12
            // 
            this.labelControl12.AutoSize = true;
            this.labelControl12.Text = "Cotización:";
            this.labelControl12.Location = new System.Drawing.Point(180, 89);
            this.labelControl12.Name = "labelControl12";
            // 
            // txtCotizacion
            // 
            this.txtCotizacion.EditValue = 0m;
            this.txtCotizacion.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtCotizacion.Properties.Mask.EditMask = "n2";
            this.txtCotizacion.EditValue = 1m;
            this.txtCotizacion.Location = new System.Drawing.Point(245, 86);
            this.txtCotizacion.Size = new System.Drawing.Size(80, 20);
            this.txtCotizacion.Name = "txtCotizacion";
            // 
            // labelControl13
            // 
            this.labelControl13.AutoSize = true;
            this.labelControl13.Text = "Remito:";
            this.labelControl13.Location = new System.Drawing.Point(335, 89);
            this.labelControl13.Name = "labelControl13";
            // 
            // txtNroRemito
            // 
            this.txtNroRemito.Location = new System.Drawing.Point(385, 86);
            this.txtNroRemito.Size = new System.Drawing.Size(100, 20);
            this.txtNroRemito.Name = "txtNroRemito";
            // 
            // labelControl53
            // 
            this.labelControl53.AutoSize = true;
            this.labelControl53.Text = "Sucursal a cancelar:";
            this.labelControl53.Location = new System.Drawing.Point(495, 89);
            this.labelControl53.Name = "labelControl53";
            // 
            // txtAnularSucursal
            // 
            this.txtAnularSucursal.Location = new System.Drawing.Point(605, 86);
            this.txtAnularSucursal.Size = new System.Drawing.Size(50, 20);
            this.txtAnularSucursal.Name = "txtAnularSucursal";
            // 
            // labelControl54
            // 
            this.labelControl54.AutoSize = true;
            this.labelControl54.Text = "Número a cancelar:";
            this.labelControl54.Location = new System.Drawing.Point(665, 89);
            this.labelControl54.Name = "labelControl54";
            // 
            // txtAnularNumero
            // 
            this.txtAnularNumero.Location = new System.Drawing.Point(770, 86);
            this.txtAnularNumero.Size = new System.Drawing.Size(90, 20);
            this.txtAnularNumero.Name = "txtAnularNumero";
            // 
            // labelControl14
            // 
            this.labelControl14.AutoSize = true;
            this.labelControl14.Text = "Observaciones:";
            this.labelControl14.Location = new System.Drawing.Point(8, 116);
            this.labelControl14.Name = "labelControl14";
            // 
            // txtObservaciones
            // 
            this.txtObservaciones.Location = new System.Drawing.Point(100, 113);
            this.txtObservaciones.Size = new System.Drawing.Size(760, 20);
            this.txtObservaciones.Name = "txtObservaciones";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            this.xtraTabControl1.Location = new System.Drawing.Point(8, 142);
            this.xtraTabControl1.Size = new System.Drawing.Size(984, 400);
            this.xtraTabControl1.Name = "xtraTabControl1";
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Text = "Detalle";
            this.xtraTabPage1.Name = "xtraTabPage1";
            // 
            // pagTabGastosARecuperar
            // 
            this.pagTabGastosARecuperar.Text = "Gastos a Recuperar";
            this.pagTabGastosARecuperar.Name = "pagTabGastosARecuperar";
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Text = "Adelantos";
            this.xtraTabPage3.Name = "xtraTabPage3";
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Text = "Leyendas";
            this.xtraTabPage4.Name = "xtraTabPage4";
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Text = "Cargos y Descuentos";
            this.xtraTabPage5.Name = "xtraTabPage5";
            // 
            // xtraTabPage6
            // 
            this.xtraTabPage6.Text = "Exportación";
            this.xtraTabPage6.Name = "xtraTabPage6";
            // 
            // standaloneBarDockControl1
            // 
            this.standaloneBarDockControl1.Location = new System.Drawing.Point(0, 0);
            this.standaloneBarDockControl1.Size = new System.Drawing.Size(976, 30);
            this.standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            // 
            // grillaVentasDetail
            // 
            this.grillaVentasDetail.MainView = this.gridViewDetalle;
            this.grillaVentasDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewDetalle });
            this.grillaVentasDetail.Location = new System.Drawing.Point(0, 32);
            this.grillaVentasDetail.Size = new System.Drawing.Size(976, 340);
            this.grillaVentasDetail.Name = "grillaVentasDetail";
            // 
            // gridViewDetalle
            // 
            this.gridViewDetalle.GridControl = this.grillaVentasDetail;
            this.gridViewDetalle.OptionsBehavior.Editable = false;
            this.gridViewDetalle.OptionsView.ShowGroupPanel = false;
            this.gridViewDetalle.Name = "gridViewDetalle";
            // 
            // labelControl15
            // 
            this.labelControl15.AutoSize = true;
            this.labelControl15.Text = "Gastos disponibles de la carpeta (doble click para detallar):";
            this.labelControl15.Location = new System.Drawing.Point(5, 5);
            this.labelControl15.Name = "labelControl15";
            // 
            // grillaConceptosDisponibles
            // 
            this.grillaConceptosDisponibles.MainView = this.gridViewConceptosDisponibles;
            this.grillaConceptosDisponibles.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewConceptosDisponibles });
            this.grillaConceptosDisponibles.DoubleClick += new System.EventHandler(this.grillaConceptosDisponibles_DoubleClick);
            this.grillaConceptosDisponibles.Location = new System.Drawing.Point(5, 25);
            this.grillaConceptosDisponibles.Size = new System.Drawing.Size(475, 300);
            this.grillaConceptosDisponibles.Name = "grillaConceptosDisponibles";
            // 
            // gridViewConceptosDisponibles
            // 
            this.gridViewConceptosDisponibles.GridControl = this.grillaConceptosDisponibles;
            this.gridViewConceptosDisponibles.OptionsBehavior.Editable = false;
            this.gridViewConceptosDisponibles.OptionsView.ShowGroupPanel = false;
            this.gridViewConceptosDisponibles.Name = "gridViewConceptosDisponibles";
            // 
            // btnDetallarTodos
            // 
            this.btnDetallarTodos.Text = "Detallar todos";
            this.btnDetallarTodos.Click += new System.EventHandler(this.btnDetallarTodos_Click);
            this.btnDetallarTodos.Location = new System.Drawing.Point(5, 330);
            this.btnDetallarTodos.Size = new System.Drawing.Size(120, 23);
            this.btnDetallarTodos.Name = "btnDetallarTodos";
            // 
            // labelControl16
            // 
            this.labelControl16.AutoSize = true;
            this.labelControl16.Text = "Gastos incluidos en la factura:";
            this.labelControl16.Location = new System.Drawing.Point(490, 5);
            this.labelControl16.Name = "labelControl16";
            // 
            // grillaConceptosIncluidos
            // 
            this.grillaConceptosIncluidos.MainView = this.gridViewConceptosIncluidos;
            this.grillaConceptosIncluidos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewConceptosIncluidos });
            this.grillaConceptosIncluidos.Location = new System.Drawing.Point(490, 25);
            this.grillaConceptosIncluidos.Size = new System.Drawing.Size(480, 300);
            this.grillaConceptosIncluidos.Name = "grillaConceptosIncluidos";
            // 
            // gridViewConceptosIncluidos
            // 
            this.gridViewConceptosIncluidos.GridControl = this.grillaConceptosIncluidos;
            this.gridViewConceptosIncluidos.OptionsBehavior.Editable = false;
            this.gridViewConceptosIncluidos.OptionsView.ShowGroupPanel = false;
            this.gridViewConceptosIncluidos.Name = "gridViewConceptosIncluidos";
            // 
            // btnEliminarConcepto
            // 
            this.btnEliminarConcepto.Text = "Eliminar gasto";
            this.btnEliminarConcepto.Click += new System.EventHandler(this.btnEliminarConcepto_Click);
            this.btnEliminarConcepto.Location = new System.Drawing.Point(490, 330);
            this.btnEliminarConcepto.Size = new System.Drawing.Size(120, 23);
            this.btnEliminarConcepto.Name = "btnEliminarConcepto";
            // 
            // standaloneBarDockControl2
            // 
            this.standaloneBarDockControl2.Location = new System.Drawing.Point(0, 0);
            this.standaloneBarDockControl2.Size = new System.Drawing.Size(976, 30);
            this.standaloneBarDockControl2.Name = "standaloneBarDockControl2";
            // 
            // grillaAdelantos
            // 
            this.grillaAdelantos.MainView = this.gridViewAdelantos;
            this.grillaAdelantos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewAdelantos });
            this.grillaAdelantos.Location = new System.Drawing.Point(0, 32);
            this.grillaAdelantos.Size = new System.Drawing.Size(976, 300);
            this.grillaAdelantos.Name = "grillaAdelantos";
            // 
            // gridViewAdelantos
            // 
            this.gridViewAdelantos.GridControl = this.grillaAdelantos;
            this.gridViewAdelantos.OptionsBehavior.Editable = false;
            this.gridViewAdelantos.OptionsView.ShowGroupPanel = false;
            this.gridViewAdelantos.Name = "gridViewAdelantos";
            // 
            // labelControl17
            // 
            this.labelControl17.AutoSize = true;
            this.labelControl17.Text = "Total imputado:";
            this.labelControl17.Location = new System.Drawing.Point(8, 340);
            this.labelControl17.Name = "labelControl17";
            // 
            // labelTotalImputado
            // 
            this.labelTotalImputado.AutoSize = true;
            this.labelTotalImputado.Text = "$ 0.00";
            this.labelTotalImputado.Location = new System.Drawing.Point(100, 340);
            this.labelTotalImputado.Name = "labelTotalImputado";
            // 
            // standaloneBarDockControl3
            // 
            this.standaloneBarDockControl3.Location = new System.Drawing.Point(0, 0);
            this.standaloneBarDockControl3.Size = new System.Drawing.Size(830, 30);
            this.standaloneBarDockControl3.Name = "standaloneBarDockControl3";
            // 
            // btnRecargarDatosSIM
            // 
            this.btnRecargarDatosSIM.Text = "Recargar datos SIM";
            this.btnRecargarDatosSIM.Click += new System.EventHandler(this.btnRecargarDatosSIM_Click);
            this.btnRecargarDatosSIM.Location = new System.Drawing.Point(835, 3);
            this.btnRecargarDatosSIM.Size = new System.Drawing.Size(135, 23);
            this.btnRecargarDatosSIM.Name = "btnRecargarDatosSIM";
            // 
            // grillaLeyendasMaria
            // 
            this.grillaLeyendasMaria.MainView = this.gridViewLeyendas;
            this.grillaLeyendasMaria.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewLeyendas });
            this.grillaLeyendasMaria.Location = new System.Drawing.Point(0, 32);
            this.grillaLeyendasMaria.Size = new System.Drawing.Size(976, 340);
            this.grillaLeyendasMaria.Name = "grillaLeyendasMaria";
            // 
            // gridViewLeyendas
            // 
            this.gridViewLeyendas.GridControl = this.grillaLeyendasMaria;
            this.gridViewLeyendas.OptionsBehavior.Editable = false;
            this.gridViewLeyendas.OptionsView.ShowGroupPanel = false;
            this.gridViewLeyendas.Name = "gridViewLeyendas";
            // 
            // labelControl18
            // 
            this.labelControl18.AutoSize = true;
            this.labelControl18.Text = "Importe";
            this.labelControl18.Location = new System.Drawing.Point(150, 8);
            this.labelControl18.Name = "labelControl18";
            // 
            // labelControl19
            // 
            this.labelControl19.AutoSize = true;
            this.labelControl19.Text = "IVA %";
            this.labelControl19.Location = new System.Drawing.Point(250, 8);
            this.labelControl19.Name = "labelControl19";
            // 
            // labelControl20
            // 
            this.labelControl20.AutoSize = true;
            this.labelControl20.Text = "Perc. IVA %";
            this.labelControl20.Location = new System.Drawing.Point(350, 8);
            this.labelControl20.Name = "labelControl20";
            // 
            // labelControl21
            // 
            this.labelControl21.AutoSize = true;
            this.labelControl21.Text = "IIBB %";
            this.labelControl21.Location = new System.Drawing.Point(450, 8);
            this.labelControl21.Name = "labelControl21";
            // 
            // labelControl22
            // 
            this.labelControl22.AutoSize = true;
            this.labelControl22.Text = "Ganancias %";
            this.labelControl22.Location = new System.Drawing.Point(550, 8);
            this.labelControl22.Name = "labelControl22";
            // 
            // labelControl23
            // 
            this.labelControl23.AutoSize = true;
            this.labelControl23.Text = "Detalle";
            this.labelControl23.Location = new System.Drawing.Point(650, 8);
            this.labelControl23.Name = "labelControl23";
            // 
            // labelControl24
            // 
            this.labelControl24.AutoSize = true;
            this.labelControl24.Text = "Cargo comercial:";
            this.labelControl24.Location = new System.Drawing.Point(8, 33);
            this.labelControl24.Name = "labelControl24";
            // 
            // txtCargoComercial
            // 
            this.txtCargoComercial.EditValue = 0m;
            this.txtCargoComercial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtCargoComercial.Properties.Mask.EditMask = "n2";
            this.txtCargoComercial.EditValueChanged += new System.EventHandler(this.CargoEditado);
            this.txtCargoComercial.Location = new System.Drawing.Point(150, 30);
            this.txtCargoComercial.Size = new System.Drawing.Size(90, 20);
            this.txtCargoComercial.Name = "txtCargoComercial";
            // 
            // txtIVACC
            // 
            this.txtIVACC.EditValue = 0m;
            this.txtIVACC.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtIVACC.Properties.Mask.EditMask = "n2";
            this.txtIVACC.EditValueChanged += new System.EventHandler(this.CargoEditado);
            this.txtIVACC.Location = new System.Drawing.Point(250, 30);
            this.txtIVACC.Size = new System.Drawing.Size(90, 20);
            this.txtIVACC.Name = "txtIVACC";
            // 
            // txtIVAPercCC
            // 
            this.txtIVAPercCC.EditValue = 0m;
            this.txtIVAPercCC.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtIVAPercCC.Properties.Mask.EditMask = "n2";
            this.txtIVAPercCC.EditValueChanged += new System.EventHandler(this.CargoEditado);
            this.txtIVAPercCC.Location = new System.Drawing.Point(350, 30);
            this.txtIVAPercCC.Size = new System.Drawing.Size(90, 20);
            this.txtIVAPercCC.Name = "txtIVAPercCC";
            // 
            // txtIIBBCC
            // 
            this.txtIIBBCC.EditValue = 0m;
            this.txtIIBBCC.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtIIBBCC.Properties.Mask.EditMask = "n2";
            this.txtIIBBCC.EditValueChanged += new System.EventHandler(this.CargoEditado);
            this.txtIIBBCC.Location = new System.Drawing.Point(450, 30);
            this.txtIIBBCC.Size = new System.Drawing.Size(90, 20);
            this.txtIIBBCC.Name = "txtIIBBCC";
            // 
            // txtIGCC
            // 
            this.txtIGCC.EditValue = 0m;
            this.txtIGCC.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtIGCC.Properties.Mask.EditMask = "n2";
            this.txtIGCC.EditValueChanged += new System.EventHandler(this.CargoEditado);
            this.txtIGCC.Location = new System.Drawing.Point(550, 30);
            this.txtIGCC.Size = new System.Drawing.Size(90, 20);
            this.txtIGCC.Name = "txtIGCC";
            // 
            // txtDetalleCC
            // 
            this.txtDetalleCC.Location = new System.Drawing.Point(650, 30);
            this.txtDetalleCC.Size = new System.Drawing.Size(300, 20);
            this.txtDetalleCC.Name = "txtDetalleCC";
            // 
            // labelControl25
            // 
            this.labelControl25.AutoSize = true;
            this.labelControl25.Text = "Cargo financiero:";
            this.labelControl25.Location = new System.Drawing.Point(8, 61);
            this.labelControl25.Name = "labelControl25";
            // 
            // txtCargoFinanciero
            // 
            this.txtCargoFinanciero.EditValue = 0m;
            this.txtCargoFinanciero.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtCargoFinanciero.Properties.Mask.EditMask = "n2";
            this.txtCargoFinanciero.EditValueChanged += new System.EventHandler(this.CargoEditado);
            this.txtCargoFinanciero.Location = new System.Drawing.Point(150, 58);
            this.txtCargoFinanciero.Size = new System.Drawing.Size(90, 20);
            this.txtCargoFinanciero.Name = "txtCargoFinanciero";
            // 
            // txtIVACF
            // 
            this.txtIVACF.EditValue = 0m;
            this.txtIVACF.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtIVACF.Properties.Mask.EditMask = "n2";
            this.txtIVACF.EditValueChanged += new System.EventHandler(this.CargoEditado);
            this.txtIVACF.Location = new System.Drawing.Point(250, 58);
            this.txtIVACF.Size = new System.Drawing.Size(90, 20);
            this.txtIVACF.Name = "txtIVACF";
            // 
            // txtIVAPercCF
            // 
            this.txtIVAPercCF.EditValue = 0m;
            this.txtIVAPercCF.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtIVAPercCF.Properties.Mask.EditMask = "n2";
            this.txtIVAPercCF.EditValueChanged += new System.EventHandler(this.CargoEditado);
            this.txtIVAPercCF.Location = new System.Drawing.Point(350, 58);
            this.txtIVAPercCF.Size = new System.Drawing.Size(90, 20);
            this.txtIVAPercCF.Name = "txtIVAPercCF";
            // 
            // txtIIBBCF
            // 
            this.txtIIBBCF.EditValue = 0m;
            this.txtIIBBCF.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtIIBBCF.Properties.Mask.EditMask = "n2";
            this.txtIIBBCF.EditValueChanged += new System.EventHandler(this.CargoEditado);
            this.txtIIBBCF.Location = new System.Drawing.Point(450, 58);
            this.txtIIBBCF.Size = new System.Drawing.Size(90, 20);
            this.txtIIBBCF.Name = "txtIIBBCF";
            // 
            // txtIGCF
            // 
            this.txtIGCF.EditValue = 0m;
            this.txtIGCF.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtIGCF.Properties.Mask.EditMask = "n2";
            this.txtIGCF.EditValueChanged += new System.EventHandler(this.CargoEditado);
            this.txtIGCF.Location = new System.Drawing.Point(550, 58);
            this.txtIGCF.Size = new System.Drawing.Size(90, 20);
            this.txtIGCF.Name = "txtIGCF";
            // 
            // txtDetalleCF
            // 
            this.txtDetalleCF.Location = new System.Drawing.Point(650, 58);
            this.txtDetalleCF.Size = new System.Drawing.Size(300, 20);
            this.txtDetalleCF.Name = "txtDetalleCF";
            // 
            // labelControl26
            // 
            this.labelControl26.AutoSize = true;
            this.labelControl26.Text = "Descuento comercial:";
            this.labelControl26.Location = new System.Drawing.Point(8, 89);
            this.labelControl26.Name = "labelControl26";
            // 
            // txtDesctoComercial
            // 
            this.txtDesctoComercial.EditValue = 0m;
            this.txtDesctoComercial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtDesctoComercial.Properties.Mask.EditMask = "n2";
            this.txtDesctoComercial.EditValueChanged += new System.EventHandler(this.CargoEditado);
            this.txtDesctoComercial.Location = new System.Drawing.Point(150, 86);
            this.txtDesctoComercial.Size = new System.Drawing.Size(90, 20);
            this.txtDesctoComercial.Name = "txtDesctoComercial";
            // 
            // txtIVADC
            // 
            this.txtIVADC.EditValue = 0m;
            this.txtIVADC.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtIVADC.Properties.Mask.EditMask = "n2";
            this.txtIVADC.EditValueChanged += new System.EventHandler(this.CargoEditado);
            this.txtIVADC.Location = new System.Drawing.Point(250, 86);
            this.txtIVADC.Size = new System.Drawing.Size(90, 20);
            this.txtIVADC.Name = "txtIVADC";
            // 
            // txtIVAPercDC
            // 
            this.txtIVAPercDC.EditValue = 0m;
            this.txtIVAPercDC.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtIVAPercDC.Properties.Mask.EditMask = "n2";
            this.txtIVAPercDC.EditValueChanged += new System.EventHandler(this.CargoEditado);
            this.txtIVAPercDC.Location = new System.Drawing.Point(350, 86);
            this.txtIVAPercDC.Size = new System.Drawing.Size(90, 20);
            this.txtIVAPercDC.Name = "txtIVAPercDC";
            // 
            // txtIIBBDC
            // 
            this.txtIIBBDC.EditValue = 0m;
            this.txtIIBBDC.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtIIBBDC.Properties.Mask.EditMask = "n2";
            this.txtIIBBDC.EditValueChanged += new System.EventHandler(this.CargoEditado);
            this.txtIIBBDC.Location = new System.Drawing.Point(450, 86);
            this.txtIIBBDC.Size = new System.Drawing.Size(90, 20);
            this.txtIIBBDC.Name = "txtIIBBDC";
            // 
            // txtIGDC
            // 
            this.txtIGDC.EditValue = 0m;
            this.txtIGDC.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtIGDC.Properties.Mask.EditMask = "n2";
            this.txtIGDC.EditValueChanged += new System.EventHandler(this.CargoEditado);
            this.txtIGDC.Location = new System.Drawing.Point(550, 86);
            this.txtIGDC.Size = new System.Drawing.Size(90, 20);
            this.txtIGDC.Name = "txtIGDC";
            // 
            // txtDetalleDC
            // 
            this.txtDetalleDC.Location = new System.Drawing.Point(650, 86);
            this.txtDetalleDC.Size = new System.Drawing.Size(300, 20);
            this.txtDetalleDC.Name = "txtDetalleDC";
            // 
            // labelControl27
            // 
            this.labelControl27.AutoSize = true;
            this.labelControl27.Text = "Descuento financiero:";
            this.labelControl27.Location = new System.Drawing.Point(8, 117);
            this.labelControl27.Name = "labelControl27";
            // 
            // txtDesctoFinanciero
            // 
            this.txtDesctoFinanciero.EditValue = 0m;
            this.txtDesctoFinanciero.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtDesctoFinanciero.Properties.Mask.EditMask = "n2";
            this.txtDesctoFinanciero.EditValueChanged += new System.EventHandler(this.CargoEditado);
            this.txtDesctoFinanciero.Location = new System.Drawing.Point(150, 114);
            this.txtDesctoFinanciero.Size = new System.Drawing.Size(90, 20);
            this.txtDesctoFinanciero.Name = "txtDesctoFinanciero";
            // 
            // txtIVADF
            // 
            this.txtIVADF.EditValue = 0m;
            this.txtIVADF.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtIVADF.Properties.Mask.EditMask = "n2";
            this.txtIVADF.EditValueChanged += new System.EventHandler(this.CargoEditado);
            this.txtIVADF.Location = new System.Drawing.Point(250, 114);
            this.txtIVADF.Size = new System.Drawing.Size(90, 20);
            this.txtIVADF.Name = "txtIVADF";
            // 
            // txtIVAPercDF
            // 
            this.txtIVAPercDF.EditValue = 0m;
            this.txtIVAPercDF.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtIVAPercDF.Properties.Mask.EditMask = "n2";
            this.txtIVAPercDF.EditValueChanged += new System.EventHandler(this.CargoEditado);
            this.txtIVAPercDF.Location = new System.Drawing.Point(350, 114);
            this.txtIVAPercDF.Size = new System.Drawing.Size(90, 20);
            this.txtIVAPercDF.Name = "txtIVAPercDF";
            // 
            // txtIIBBDF
            // 
            this.txtIIBBDF.EditValue = 0m;
            this.txtIIBBDF.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtIIBBDF.Properties.Mask.EditMask = "n2";
            this.txtIIBBDF.EditValueChanged += new System.EventHandler(this.CargoEditado);
            this.txtIIBBDF.Location = new System.Drawing.Point(450, 114);
            this.txtIIBBDF.Size = new System.Drawing.Size(90, 20);
            this.txtIIBBDF.Name = "txtIIBBDF";
            // 
            // txtIGDF
            // 
            this.txtIGDF.EditValue = 0m;
            this.txtIGDF.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtIGDF.Properties.Mask.EditMask = "n2";
            this.txtIGDF.EditValueChanged += new System.EventHandler(this.CargoEditado);
            this.txtIGDF.Location = new System.Drawing.Point(550, 114);
            this.txtIGDF.Size = new System.Drawing.Size(90, 20);
            this.txtIGDF.Name = "txtIGDF";
            // 
            // txtDetalleDF
            // 
            this.txtDetalleDF.Location = new System.Drawing.Point(650, 114);
            this.txtDetalleDF.Size = new System.Drawing.Size(300, 20);
            this.txtDetalleDF.Name = "txtDetalleDF";
            // 
            // labelControl28
            // 
            this.labelControl28.AutoSize = true;
            this.labelControl28.Text = "País destino:";
            this.labelControl28.Location = new System.Drawing.Point(8, 11);
            this.labelControl28.Name = "labelControl28";
            // 
            // comboPaisDestino
            // 
            this.comboPaisDestino.Properties.DisplayMember = "NOMBRE";
            this.comboPaisDestino.Properties.ValueMember = "CODIGO";
            this.comboPaisDestino.Properties.NullText = "";
            this.comboPaisDestino.Location = new System.Drawing.Point(150, 8);
            this.comboPaisDestino.Size = new System.Drawing.Size(200, 20);
            this.comboPaisDestino.Name = "comboPaisDestino";
            // 
            // labelControl29
            // 
            this.labelControl29.AutoSize = true;
            this.labelControl29.Text = "CUIT país cliente:";
            this.labelControl29.Location = new System.Drawing.Point(8, 39);
            this.labelControl29.Name = "labelControl29";
            // 
            // comboCuitPaisCliente
            // 
            this.comboCuitPaisCliente.Properties.DisplayMember = "NOMBRE";
            this.comboCuitPaisCliente.Properties.ValueMember = "CODIGO";
            this.comboCuitPaisCliente.Properties.NullText = "";
            this.comboCuitPaisCliente.Location = new System.Drawing.Point(150, 36);
            this.comboCuitPaisCliente.Size = new System.Drawing.Size(200, 20);
            this.comboCuitPaisCliente.Name = "comboCuitPaisCliente";
            // 
            // labelControl30
            // 
            this.labelControl30.AutoSize = true;
            this.labelControl30.Text = "Id impositivo:";
            this.labelControl30.Location = new System.Drawing.Point(8, 67);
            this.labelControl30.Name = "labelControl30";
            // 
            // txtIdImpositivo
            // 
            this.txtIdImpositivo.Location = new System.Drawing.Point(150, 64);
            this.txtIdImpositivo.Size = new System.Drawing.Size(200, 20);
            this.txtIdImpositivo.Name = "txtIdImpositivo";
            // 
            // labelControl31
            // 
            this.labelControl31.AutoSize = true;
            this.labelControl31.Text = "Forma de pago:";
            this.labelControl31.Location = new System.Drawing.Point(8, 95);
            this.labelControl31.Name = "labelControl31";
            // 
            // comboFormaPagoExpo
            // 
            this.comboFormaPagoExpo.Properties.DisplayMember = "NOMBRE";
            this.comboFormaPagoExpo.Properties.ValueMember = "CODIGO";
            this.comboFormaPagoExpo.Properties.NullText = "";
            this.comboFormaPagoExpo.Location = new System.Drawing.Point(150, 92);
            this.comboFormaPagoExpo.Size = new System.Drawing.Size(200, 20);
            this.comboFormaPagoExpo.Name = "comboFormaPagoExpo";
            // 
            // labelControl32
            // 
            this.labelControl32.AutoSize = true;
            this.labelControl32.Text = "Incoterms:";
            this.labelControl32.Location = new System.Drawing.Point(8, 123);
            this.labelControl32.Name = "labelControl32";
            // 
            // comboIncoterms
            // 
            this.comboIncoterms.Properties.DisplayMember = "NOMBRE";
            this.comboIncoterms.Properties.ValueMember = "CODIGO";
            this.comboIncoterms.Properties.NullText = "";
            this.comboIncoterms.Location = new System.Drawing.Point(150, 120);
            this.comboIncoterms.Size = new System.Drawing.Size(200, 20);
            this.comboIncoterms.Name = "comboIncoterms";
            // 
            // labelControl33
            // 
            this.labelControl33.AutoSize = true;
            this.labelControl33.Text = "Idioma:";
            this.labelControl33.Location = new System.Drawing.Point(8, 151);
            this.labelControl33.Name = "labelControl33";
            // 
            // comboIdiomaComprobante
            // 
            this.comboIdiomaComprobante.Properties.DisplayMember = "NOMBRE";
            this.comboIdiomaComprobante.Properties.ValueMember = "CODIGO";
            this.comboIdiomaComprobante.Properties.NullText = "";
            this.comboIdiomaComprobante.Location = new System.Drawing.Point(150, 148);
            this.comboIdiomaComprobante.Size = new System.Drawing.Size(200, 20);
            this.comboIdiomaComprobante.Name = "comboIdiomaComprobante";
            // 
            // labelControl34
            // 
            this.labelControl34.AutoSize = true;
            this.labelControl34.Text = "FOB:";
            this.labelControl34.Location = new System.Drawing.Point(8, 179);
            this.labelControl34.Name = "labelControl34";
            // 
            // txtFOB
            // 
            this.txtFOB.EditValue = 0m;
            this.txtFOB.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtFOB.Properties.Mask.EditMask = "n2";
            this.txtFOB.Location = new System.Drawing.Point(150, 176);
            this.txtFOB.Size = new System.Drawing.Size(120, 20);
            this.txtFOB.Name = "txtFOB";
            // 
            // labelControl35
            // 
            this.labelControl35.AutoSize = true;
            this.labelControl35.Text = "Subtotal:";
            this.labelControl35.Location = new System.Drawing.Point(8, 553);
            this.labelControl35.Name = "labelControl35";
            // 
            // txtSubtotal
            // 
            this.txtSubtotal.Properties.ReadOnly = true;
            this.txtSubtotal.Properties.DisplayFormat.FormatString = "n2";
            this.txtSubtotal.Location = new System.Drawing.Point(113, 550);
            this.txtSubtotal.Size = new System.Drawing.Size(130, 20);
            this.txtSubtotal.Name = "txtSubtotal";
            // 
            // labelControl36
            // 
            this.labelControl36.AutoSize = true;
            this.labelControl36.Text = "Neto no gravado:";
            this.labelControl36.Location = new System.Drawing.Point(253, 553);
            this.labelControl36.Name = "labelControl36";
            // 
            // txtNetoNoGravado
            // 
            this.txtNetoNoGravado.Properties.ReadOnly = true;
            this.txtNetoNoGravado.Properties.DisplayFormat.FormatString = "n2";
            this.txtNetoNoGravado.Location = new System.Drawing.Point(358, 550);
            this.txtNetoNoGravado.Size = new System.Drawing.Size(130, 20);
            this.txtNetoNoGravado.Name = "txtNetoNoGravado";
            // 
            // labelControl37
            // 
            this.labelControl37.AutoSize = true;
            this.labelControl37.Text = "Neto gravado:";
            this.labelControl37.Location = new System.Drawing.Point(498, 553);
            this.labelControl37.Name = "labelControl37";
            // 
            // txtNetoGravado
            // 
            this.txtNetoGravado.Properties.ReadOnly = true;
            this.txtNetoGravado.Properties.DisplayFormat.FormatString = "n2";
            this.txtNetoGravado.Location = new System.Drawing.Point(603, 550);
            this.txtNetoGravado.Size = new System.Drawing.Size(130, 20);
            this.txtNetoGravado.Name = "txtNetoGravado";
            // 
            // labelControl38
            // 
            this.labelControl38.AutoSize = true;
            this.labelControl38.Text = "IVA:";
            this.labelControl38.Location = new System.Drawing.Point(743, 553);
            this.labelControl38.Name = "labelControl38";
            // 
            // txtTotalIVA
            // 
            this.txtTotalIVA.Properties.ReadOnly = true;
            this.txtTotalIVA.Properties.DisplayFormat.FormatString = "n2";
            this.txtTotalIVA.Location = new System.Drawing.Point(848, 550);
            this.txtTotalIVA.Size = new System.Drawing.Size(130, 20);
            this.txtTotalIVA.Name = "txtTotalIVA";
            // 
            // labelControl39
            // 
            this.labelControl39.AutoSize = true;
            this.labelControl39.Text = "Perc. IVA:";
            this.labelControl39.Location = new System.Drawing.Point(8, 580);
            this.labelControl39.Name = "labelControl39";
            // 
            // txtIVAPerc
            // 
            this.txtIVAPerc.Properties.ReadOnly = true;
            this.txtIVAPerc.Properties.DisplayFormat.FormatString = "n2";
            this.txtIVAPerc.Location = new System.Drawing.Point(113, 577);
            this.txtIVAPerc.Size = new System.Drawing.Size(130, 20);
            this.txtIVAPerc.Name = "txtIVAPerc";
            // 
            // labelControl40
            // 
            this.labelControl40.AutoSize = true;
            this.labelControl40.Text = "Perc. IIBB:";
            this.labelControl40.Location = new System.Drawing.Point(253, 580);
            this.labelControl40.Name = "labelControl40";
            // 
            // txtIIBB
            // 
            this.txtIIBB.Properties.ReadOnly = true;
            this.txtIIBB.Properties.DisplayFormat.FormatString = "n2";
            this.txtIIBB.Location = new System.Drawing.Point(358, 577);
            this.txtIIBB.Size = new System.Drawing.Size(130, 20);
            this.txtIIBB.Name = "txtIIBB";
            // 
            // labelControl41
            // 
            this.labelControl41.AutoSize = true;
            this.labelControl41.Text = "Perc. Ganancias:";
            this.labelControl41.Location = new System.Drawing.Point(498, 580);
            this.labelControl41.Name = "labelControl41";
            // 
            // txtIG
            // 
            this.txtIG.Properties.ReadOnly = true;
            this.txtIG.Properties.DisplayFormat.FormatString = "n2";
            this.txtIG.Location = new System.Drawing.Point(603, 577);
            this.txtIG.Size = new System.Drawing.Size(130, 20);
            this.txtIG.Name = "txtIG";
            // 
            // labelControl42
            // 
            this.labelControl42.AutoSize = true;
            this.labelControl42.Text = "Total:";
            this.labelControl42.Location = new System.Drawing.Point(743, 580);
            this.labelControl42.Name = "labelControl42";
            // 
            // txtTotalFactura
            // 
            this.txtTotalFactura.Properties.ReadOnly = true;
            this.txtTotalFactura.Properties.DisplayFormat.FormatString = "n2";
            this.txtTotalFactura.Location = new System.Drawing.Point(848, 577);
            this.txtTotalFactura.Size = new System.Drawing.Size(130, 20);
            this.txtTotalFactura.Name = "txtTotalFactura";
            // 
            // btnCopiarDatos
            // 
            this.btnCopiarDatos.Text = "Copiar Datos de Factura";
            this.btnCopiarDatos.Click += new System.EventHandler(this.btnCopiarDatos_Click);
            this.btnCopiarDatos.Location = new System.Drawing.Point(8, 615);
            this.btnCopiarDatos.Size = new System.Drawing.Size(220, 25);
            this.btnCopiarDatos.Name = "btnCopiarDatos";
            // 
            // btnGuardar
            // 
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            this.btnGuardar.Location = new System.Drawing.Point(580, 615);
            this.btnGuardar.Size = new System.Drawing.Size(98, 25);
            this.btnGuardar.Name = "btnGuardar";
            // 
            // btnImprimir
            // 
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            this.btnImprimir.Location = new System.Drawing.Point(683, 615);
            this.btnImprimir.Size = new System.Drawing.Size(98, 25);
            this.btnImprimir.Name = "btnImprimir";
            // 
            // btnEliminar
            // 
            this.btnEliminar.Text = "Eliminar";
            this.btnEliminar.Click += new System.EventHandler(this.btnEliminar_Click);
            this.btnEliminar.Location = new System.Drawing.Point(786, 615);
            this.btnEliminar.Size = new System.Drawing.Size(98, 25);
            this.btnEliminar.Name = "btnEliminar";
            // 
            // btnCancelar
            // 
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            this.btnCancelar.Location = new System.Drawing.Point(889, 615);
            this.btnCancelar.Size = new System.Drawing.Size(98, 25);
            this.btnCancelar.Name = "btnCancelar";
            // 
            // popupItemDetalle
            // 
            this.popupItemDetalle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.popupItemDetalle.CloseOnOuterMouseClick = false;
            this.popupItemDetalle.Manager = this.barManager1;
            this.popupItemDetalle.ShowCloseButton = true;
            this.popupItemDetalle.Visible = false;
            this.popupItemDetalle.Location = new System.Drawing.Point(250, 150);
            this.popupItemDetalle.Size = new System.Drawing.Size(330, 250);
            this.popupItemDetalle.Name = "popupItemDetalle";
            // 
            // labelControl43
            // 
            this.labelControl43.AutoSize = true;
            this.labelControl43.Text = "Tipo:";
            this.labelControl43.Location = new System.Drawing.Point(8, 11);
            this.labelControl43.Name = "labelControl43";
            // 
            // comboTipoDetalle
            // 
            this.comboTipoDetalle.Properties.Items.AddRange(new object[] { "Producto", "Servicio" });
            this.comboTipoDetalle.EditValue = "Servicio";
            this.comboTipoDetalle.SelectedIndexChanged += new System.EventHandler(this.comboTipoDetalle_SelectedIndexChanged);
            this.comboTipoDetalle.Location = new System.Drawing.Point(110, 8);
            this.comboTipoDetalle.Size = new System.Drawing.Size(200, 20);
            this.comboTipoDetalle.Name = "comboTipoDetalle";
            // 
            // labelControl44
            // 
            this.labelControl44.AutoSize = true;
            this.labelControl44.Text = "Sección:";
            this.labelControl44.Location = new System.Drawing.Point(8, 37);
            this.labelControl44.Name = "labelControl44";
            // 
            // comboSeccionDetalle
            // 
            this.comboSeccionDetalle.Properties.DisplayMember = "Nombre";
            this.comboSeccionDetalle.Properties.ValueMember = "Generadorid";
            this.comboSeccionDetalle.Properties.NullText = "";
            this.comboSeccionDetalle.EditValueChanged += new System.EventHandler(this.comboSeccionDetalle_EditValueChanged);
            this.comboSeccionDetalle.Location = new System.Drawing.Point(110, 34);
            this.comboSeccionDetalle.Size = new System.Drawing.Size(200, 20);
            this.comboSeccionDetalle.Name = "comboSeccionDetalle";
            // 
            // labelControl45
            // 
            this.labelControl45.AutoSize = true;
            this.labelControl45.Text = "Item:";
            this.labelControl45.Location = new System.Drawing.Point(8, 63);
            this.labelControl45.Name = "labelControl45";
            // 
            // comboItemDetalle
            // 
            this.comboItemDetalle.Properties.DisplayMember = "Nombre";
            this.comboItemDetalle.Properties.ValueMember = "Id";
            this.comboItemDetalle.Properties.NullText = "";
            this.comboItemDetalle.Location = new System.Drawing.Point(110, 60);
            this.comboItemDetalle.Size = new System.Drawing.Size(200, 20);
            this.comboItemDetalle.Name = "comboItemDetalle";
            // 
            // labelControl46
            // 
            this.labelControl46.AutoSize = true;
            this.labelControl46.Text = "Cantidad:";
            this.labelControl46.Location = new System.Drawing.Point(8, 89);
            this.labelControl46.Name = "labelControl46";
            // 
            // txtCantidadItem
            // 
            this.txtCantidadItem.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtCantidadItem.EditValueChanged += new System.EventHandler(this.txtCantidadItem_EditValueChanged);
            this.txtCantidadItem.Location = new System.Drawing.Point(110, 86);
            this.txtCantidadItem.Size = new System.Drawing.Size(100, 20);
            this.txtCantidadItem.Name = "txtCantidadItem";
            // 
            // labelControl47
            // 
            this.labelControl47.AutoSize = true;
            this.labelControl47.Text = "Importe U$S:";
            this.labelControl47.Location = new System.Drawing.Point(8, 115);
            this.labelControl47.Name = "labelControl47";
            // 
            // txtImpDolaresItem
            // 
            this.txtImpDolaresItem.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtImpDolaresItem.EditValueChanged += new System.EventHandler(this.txtImpDolaresItem_EditValueChanged);
            this.txtImpDolaresItem.Location = new System.Drawing.Point(110, 112);
            this.txtImpDolaresItem.Size = new System.Drawing.Size(100, 20);
            this.txtImpDolaresItem.Name = "txtImpDolaresItem";
            // 
            // labelControl48
            // 
            this.labelControl48.AutoSize = true;
            this.labelControl48.Text = "Precio:";
            this.labelControl48.Location = new System.Drawing.Point(8, 141);
            this.labelControl48.Name = "labelControl48";
            // 
            // txtPrecioItem
            // 
            this.txtPrecioItem.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtPrecioItem.EditValueChanged += new System.EventHandler(this.txtPrecioItem_EditValueChanged);
            this.txtPrecioItem.Location = new System.Drawing.Point(110, 138);
            this.txtPrecioItem.Size = new System.Drawing.Size(100, 20);
            this.txtPrecioItem.Name = "txtPrecioItem";
            // 
            // labelControl49
            // 
            this.labelControl49.AutoSize = true;
            this.labelControl49.Text = "Total:";
            this.labelControl49.Location = new System.Drawing.Point(8, 167);
            this.labelControl49.Name = "labelControl49";
            // 
            // txtTotalItem
            // 
            this.txtTotalItem.Properties.ReadOnly = true;
            this.txtTotalItem.Location = new System.Drawing.Point(110, 164);
            this.txtTotalItem.Size = new System.Drawing.Size(100, 20);
            this.txtTotalItem.Name = "txtTotalItem";
            // 
            // labelControl50
            // 
            this.labelControl50.AutoSize = true;
            this.labelControl50.Text = "Observaciones:";
            this.labelControl50.Location = new System.Drawing.Point(8, 193);
            this.labelControl50.Name = "labelControl50";
            // 
            // txtObservacionesItem
            // 
            this.txtObservacionesItem.Location = new System.Drawing.Point(110, 190);
            this.txtObservacionesItem.Size = new System.Drawing.Size(200, 20);
            this.txtObservacionesItem.Name = "txtObservacionesItem";
            // 
            // btnIngresarItemDetalle
            // 
            this.btnIngresarItemDetalle.Text = "Ingresar";
            this.btnIngresarItemDetalle.Click += new System.EventHandler(this.btnIngresarItemDetalle_Click);
            this.btnIngresarItemDetalle.Location = new System.Drawing.Point(110, 218);
            this.btnIngresarItemDetalle.Size = new System.Drawing.Size(95, 23);
            this.btnIngresarItemDetalle.Name = "btnIngresarItemDetalle";
            // 
            // btnCancelarItemDetalle
            // 
            this.btnCancelarItemDetalle.Text = "Cancelar";
            this.btnCancelarItemDetalle.Click += new System.EventHandler(this.btnCancelarItemDetalle_Click);
            this.btnCancelarItemDetalle.Location = new System.Drawing.Point(215, 218);
            this.btnCancelarItemDetalle.Size = new System.Drawing.Size(95, 23);
            this.btnCancelarItemDetalle.Name = "btnCancelarItemDetalle";
            // 
            // popupAdelanto
            // 
            this.popupAdelanto.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.popupAdelanto.CloseOnOuterMouseClick = false;
            this.popupAdelanto.Manager = this.barManager1;
            this.popupAdelanto.ShowCloseButton = true;
            this.popupAdelanto.Visible = false;
            this.popupAdelanto.Location = new System.Drawing.Point(250, 150);
            this.popupAdelanto.Size = new System.Drawing.Size(330, 170);
            this.popupAdelanto.Name = "popupAdelanto";
            // 
            // labelControl51
            // 
            this.labelControl51.AutoSize = true;
            this.labelControl51.Text = "Adelanto:";
            this.labelControl51.Location = new System.Drawing.Point(8, 11);
            this.labelControl51.Name = "labelControl51";
            // 
            // comboAdelanto
            // 
            this.comboAdelanto.Properties.DisplayMember = "NumeroComprobante";
            this.comboAdelanto.Properties.ValueMember = "Id";
            this.comboAdelanto.Properties.NullText = "";
            this.comboAdelanto.Properties.View = this.vistaBuscarAdelanto;
            this.comboAdelanto.EditValueChanged += new System.EventHandler(this.comboAdelanto_EditValueChanged);
            this.comboAdelanto.Location = new System.Drawing.Point(120, 8);
            this.comboAdelanto.Size = new System.Drawing.Size(200, 20);
            this.comboAdelanto.Name = "comboAdelanto";
            // 
            // vistaBuscarAdelanto
            // 
            this.vistaBuscarAdelanto.OptionsView.ShowGroupPanel = false;
            this.vistaBuscarAdelanto.Name = "vistaBuscarAdelanto";
            // 
            // labelControl52
            // 
            this.labelControl52.AutoSize = true;
            this.labelControl52.Text = "Total factura:";
            this.labelControl52.Location = new System.Drawing.Point(8, 37);
            this.labelControl52.Name = "labelControl52";
            // 
            // txtTotalFacturaAdelantos
            // 
            this.txtTotalFacturaAdelantos.Properties.ReadOnly = true;
            this.txtTotalFacturaAdelantos.Location = new System.Drawing.Point(120, 34);
            this.txtTotalFacturaAdelantos.Size = new System.Drawing.Size(120, 20);
            this.txtTotalFacturaAdelantos.Name = "txtTotalFacturaAdelantos";
            // 
            // labelControl55
            // 
            this.labelControl55.AutoSize = true;
            this.labelControl55.Text = "Disponible:";
            this.labelControl55.Location = new System.Drawing.Point(8, 63);
            this.labelControl55.Name = "labelControl55";
            // 
            // txtDisponibleAdelantos
            // 
            this.txtDisponibleAdelantos.Properties.ReadOnly = true;
            this.txtDisponibleAdelantos.Location = new System.Drawing.Point(120, 60);
            this.txtDisponibleAdelantos.Size = new System.Drawing.Size(120, 20);
            this.txtDisponibleAdelantos.Name = "txtDisponibleAdelantos";
            // 
            // labelControl56
            // 
            this.labelControl56.AutoSize = true;
            this.labelControl56.Text = "Importe:";
            this.labelControl56.Location = new System.Drawing.Point(8, 89);
            this.labelControl56.Name = "labelControl56";
            // 
            // txtValorAdelanto
            // 
            this.txtValorAdelanto.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtValorAdelanto.Location = new System.Drawing.Point(120, 86);
            this.txtValorAdelanto.Size = new System.Drawing.Size(120, 20);
            this.txtValorAdelanto.Name = "txtValorAdelanto";
            // 
            // btnIngresarAdelanto
            // 
            this.btnIngresarAdelanto.Text = "Ingresar";
            this.btnIngresarAdelanto.Click += new System.EventHandler(this.btnIngresarAdelanto_Click);
            this.btnIngresarAdelanto.Location = new System.Drawing.Point(120, 120);
            this.btnIngresarAdelanto.Size = new System.Drawing.Size(95, 23);
            this.btnIngresarAdelanto.Name = "btnIngresarAdelanto";
            // 
            // btnCancelarAdelanto
            // 
            this.btnCancelarAdelanto.Text = "Cancelar";
            this.btnCancelarAdelanto.Click += new System.EventHandler(this.btnCancelarAdelanto_Click);
            this.btnCancelarAdelanto.Location = new System.Drawing.Point(225, 120);
            this.btnCancelarAdelanto.Size = new System.Drawing.Size(95, 23);
            this.btnCancelarAdelanto.Name = "btnCancelarAdelanto";
            // 
            // popupValorMaria
            // 
            this.popupValorMaria.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.popupValorMaria.CloseOnOuterMouseClick = false;
            this.popupValorMaria.Manager = this.barManager1;
            this.popupValorMaria.ShowCloseButton = true;
            this.popupValorMaria.Visible = false;
            this.popupValorMaria.Location = new System.Drawing.Point(250, 150);
            this.popupValorMaria.Size = new System.Drawing.Size(330, 110);
            this.popupValorMaria.Name = "popupValorMaria";
            // 
            // labelControl57
            // 
            this.labelControl57.AutoSize = true;
            this.labelControl57.Text = "Dato:";
            this.labelControl57.Location = new System.Drawing.Point(8, 11);
            this.labelControl57.Name = "labelControl57";
            // 
            // comboDatoPopupMaria
            // 
            this.comboDatoPopupMaria.Location = new System.Drawing.Point(80, 8);
            this.comboDatoPopupMaria.Size = new System.Drawing.Size(240, 20);
            this.comboDatoPopupMaria.Name = "comboDatoPopupMaria";
            // 
            // labelControl58
            // 
            this.labelControl58.AutoSize = true;
            this.labelControl58.Text = "Valor:";
            this.labelControl58.Location = new System.Drawing.Point(8, 37);
            this.labelControl58.Name = "labelControl58";
            // 
            // txtValorPopupMaria
            // 
            this.txtValorPopupMaria.Location = new System.Drawing.Point(80, 34);
            this.txtValorPopupMaria.Size = new System.Drawing.Size(240, 20);
            this.txtValorPopupMaria.Name = "txtValorPopupMaria";
            // 
            // btnIngresarPopupMaria
            // 
            this.btnIngresarPopupMaria.Text = "Ingresar";
            this.btnIngresarPopupMaria.Click += new System.EventHandler(this.btnIngresarPopupMaria_Click);
            this.btnIngresarPopupMaria.Location = new System.Drawing.Point(80, 64);
            this.btnIngresarPopupMaria.Size = new System.Drawing.Size(95, 23);
            this.btnIngresarPopupMaria.Name = "btnIngresarPopupMaria";
            // 
            // popupElegirPlantilla
            // 
            this.popupElegirPlantilla.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.popupElegirPlantilla.CloseOnOuterMouseClick = false;
            this.popupElegirPlantilla.Manager = this.barManager1;
            this.popupElegirPlantilla.ShowCloseButton = true;
            this.popupElegirPlantilla.Visible = false;
            this.popupElegirPlantilla.Location = new System.Drawing.Point(250, 150);
            this.popupElegirPlantilla.Size = new System.Drawing.Size(330, 80);
            this.popupElegirPlantilla.Name = "popupElegirPlantilla";
            // 
            // labelControl59
            // 
            this.labelControl59.AutoSize = true;
            this.labelControl59.Text = "Plantilla:";
            this.labelControl59.Location = new System.Drawing.Point(8, 11);
            this.labelControl59.Name = "labelControl59";
            // 
            // comboPlantilla
            // 
            this.comboPlantilla.Properties.DisplayMember = "Nombre";
            this.comboPlantilla.Properties.ValueMember = "Generadorid";
            this.comboPlantilla.Properties.NullText = "";
            this.comboPlantilla.Location = new System.Drawing.Point(80, 8);
            this.comboPlantilla.Size = new System.Drawing.Size(240, 20);
            this.comboPlantilla.Name = "comboPlantilla";
            // 
            // simpleButton3
            // 
            this.simpleButton3.Text = "Cargar";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click_1);
            this.simpleButton3.Location = new System.Drawing.Point(80, 40);
            this.simpleButton3.Size = new System.Drawing.Size(95, 23);
            this.simpleButton3.Name = "simpleButton3";
            // 
            // popupIngresoNombrePlantilla
            // 
            this.popupIngresoNombrePlantilla.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.popupIngresoNombrePlantilla.CloseOnOuterMouseClick = false;
            this.popupIngresoNombrePlantilla.Manager = this.barManager1;
            this.popupIngresoNombrePlantilla.ShowCloseButton = true;
            this.popupIngresoNombrePlantilla.Visible = false;
            this.popupIngresoNombrePlantilla.Location = new System.Drawing.Point(250, 150);
            this.popupIngresoNombrePlantilla.Size = new System.Drawing.Size(330, 80);
            this.popupIngresoNombrePlantilla.Name = "popupIngresoNombrePlantilla";
            // 
            // labelControl60
            // 
            this.labelControl60.AutoSize = true;
            this.labelControl60.Text = "Nombre:";
            this.labelControl60.Location = new System.Drawing.Point(8, 11);
            this.labelControl60.Name = "labelControl60";
            // 
            // txtNombrePlantilla
            // 
            this.txtNombrePlantilla.Location = new System.Drawing.Point(80, 8);
            this.txtNombrePlantilla.Size = new System.Drawing.Size(240, 20);
            this.txtNombrePlantilla.Name = "txtNombrePlantilla";
            // 
            // btnIngresarNombrePlantilla
            // 
            this.btnIngresarNombrePlantilla.Text = "Guardar";
            this.btnIngresarNombrePlantilla.Click += new System.EventHandler(this.btnIngresarNombrePlantilla_Click);
            this.btnIngresarNombrePlantilla.Location = new System.Drawing.Point(80, 40);
            this.btnIngresarNombrePlantilla.Size = new System.Drawing.Size(95, 23);
            this.btnIngresarNombrePlantilla.Name = "btnIngresarNombrePlantilla";
            this.xtraTabControl1.TabPages.Add(this.xtraTabPage1);
            this.xtraTabControl1.TabPages.Add(this.pagTabGastosARecuperar);
            this.xtraTabControl1.TabPages.Add(this.xtraTabPage3);
            this.xtraTabControl1.TabPages.Add(this.xtraTabPage4);
            this.xtraTabControl1.TabPages.Add(this.xtraTabPage5);
            this.xtraTabControl1.TabPages.Add(this.xtraTabPage6);
            this.xtraTabPage1.Controls.Add(this.standaloneBarDockControl1);
            this.xtraTabPage1.Controls.Add(this.grillaVentasDetail);
            this.pagTabGastosARecuperar.Controls.Add(this.labelControl15);
            this.pagTabGastosARecuperar.Controls.Add(this.grillaConceptosDisponibles);
            this.pagTabGastosARecuperar.Controls.Add(this.btnDetallarTodos);
            this.pagTabGastosARecuperar.Controls.Add(this.labelControl16);
            this.pagTabGastosARecuperar.Controls.Add(this.grillaConceptosIncluidos);
            this.pagTabGastosARecuperar.Controls.Add(this.btnEliminarConcepto);
            this.xtraTabPage3.Controls.Add(this.standaloneBarDockControl2);
            this.xtraTabPage3.Controls.Add(this.grillaAdelantos);
            this.xtraTabPage3.Controls.Add(this.labelControl17);
            this.xtraTabPage3.Controls.Add(this.labelTotalImputado);
            this.xtraTabPage4.Controls.Add(this.standaloneBarDockControl3);
            this.xtraTabPage4.Controls.Add(this.btnRecargarDatosSIM);
            this.xtraTabPage4.Controls.Add(this.grillaLeyendasMaria);
            this.xtraTabPage5.Controls.Add(this.labelControl18);
            this.xtraTabPage5.Controls.Add(this.labelControl19);
            this.xtraTabPage5.Controls.Add(this.labelControl20);
            this.xtraTabPage5.Controls.Add(this.labelControl21);
            this.xtraTabPage5.Controls.Add(this.labelControl22);
            this.xtraTabPage5.Controls.Add(this.labelControl23);
            this.xtraTabPage5.Controls.Add(this.labelControl24);
            this.xtraTabPage5.Controls.Add(this.txtCargoComercial);
            this.xtraTabPage5.Controls.Add(this.txtIVACC);
            this.xtraTabPage5.Controls.Add(this.txtIVAPercCC);
            this.xtraTabPage5.Controls.Add(this.txtIIBBCC);
            this.xtraTabPage5.Controls.Add(this.txtIGCC);
            this.xtraTabPage5.Controls.Add(this.txtDetalleCC);
            this.xtraTabPage5.Controls.Add(this.labelControl25);
            this.xtraTabPage5.Controls.Add(this.txtCargoFinanciero);
            this.xtraTabPage5.Controls.Add(this.txtIVACF);
            this.xtraTabPage5.Controls.Add(this.txtIVAPercCF);
            this.xtraTabPage5.Controls.Add(this.txtIIBBCF);
            this.xtraTabPage5.Controls.Add(this.txtIGCF);
            this.xtraTabPage5.Controls.Add(this.txtDetalleCF);
            this.xtraTabPage5.Controls.Add(this.labelControl26);
            this.xtraTabPage5.Controls.Add(this.txtDesctoComercial);
            this.xtraTabPage5.Controls.Add(this.txtIVADC);
            this.xtraTabPage5.Controls.Add(this.txtIVAPercDC);
            this.xtraTabPage5.Controls.Add(this.txtIIBBDC);
            this.xtraTabPage5.Controls.Add(this.txtIGDC);
            this.xtraTabPage5.Controls.Add(this.txtDetalleDC);
            this.xtraTabPage5.Controls.Add(this.labelControl27);
            this.xtraTabPage5.Controls.Add(this.txtDesctoFinanciero);
            this.xtraTabPage5.Controls.Add(this.txtIVADF);
            this.xtraTabPage5.Controls.Add(this.txtIVAPercDF);
            this.xtraTabPage5.Controls.Add(this.txtIIBBDF);
            this.xtraTabPage5.Controls.Add(this.txtIGDF);
            this.xtraTabPage5.Controls.Add(this.txtDetalleDF);
            this.xtraTabPage6.Controls.Add(this.labelControl28);
            this.xtraTabPage6.Controls.Add(this.comboPaisDestino);
            this.xtraTabPage6.Controls.Add(this.labelControl29);
            this.xtraTabPage6.Controls.Add(this.comboCuitPaisCliente);
            this.xtraTabPage6.Controls.Add(this.labelControl30);
            this.xtraTabPage6.Controls.Add(this.txtIdImpositivo);
            this.xtraTabPage6.Controls.Add(this.labelControl31);
            this.xtraTabPage6.Controls.Add(this.comboFormaPagoExpo);
            this.xtraTabPage6.Controls.Add(this.labelControl32);
            this.xtraTabPage6.Controls.Add(this.comboIncoterms);
            this.xtraTabPage6.Controls.Add(this.labelControl33);
            this.xtraTabPage6.Controls.Add(this.comboIdiomaComprobante);
            this.xtraTabPage6.Controls.Add(this.labelControl34);
            this.xtraTabPage6.Controls.Add(this.txtFOB);
            this.popupItemDetalle.Controls.Add(this.labelControl43);
            this.popupItemDetalle.Controls.Add(this.comboTipoDetalle);
            this.popupItemDetalle.Controls.Add(this.labelControl44);
            this.popupItemDetalle.Controls.Add(this.comboSeccionDetalle);
            this.popupItemDetalle.Controls.Add(this.labelControl45);
            this.popupItemDetalle.Controls.Add(this.comboItemDetalle);
            this.popupItemDetalle.Controls.Add(this.labelControl46);
            this.popupItemDetalle.Controls.Add(this.txtCantidadItem);
            this.popupItemDetalle.Controls.Add(this.labelControl47);
            this.popupItemDetalle.Controls.Add(this.txtImpDolaresItem);
            this.popupItemDetalle.Controls.Add(this.labelControl48);
            this.popupItemDetalle.Controls.Add(this.txtPrecioItem);
            this.popupItemDetalle.Controls.Add(this.labelControl49);
            this.popupItemDetalle.Controls.Add(this.txtTotalItem);
            this.popupItemDetalle.Controls.Add(this.labelControl50);
            this.popupItemDetalle.Controls.Add(this.txtObservacionesItem);
            this.popupItemDetalle.Controls.Add(this.btnIngresarItemDetalle);
            this.popupItemDetalle.Controls.Add(this.btnCancelarItemDetalle);
            this.popupAdelanto.Controls.Add(this.labelControl51);
            this.popupAdelanto.Controls.Add(this.comboAdelanto);
            this.popupAdelanto.Controls.Add(this.labelControl52);
            this.popupAdelanto.Controls.Add(this.txtTotalFacturaAdelantos);
            this.popupAdelanto.Controls.Add(this.labelControl55);
            this.popupAdelanto.Controls.Add(this.txtDisponibleAdelantos);
            this.popupAdelanto.Controls.Add(this.labelControl56);
            this.popupAdelanto.Controls.Add(this.txtValorAdelanto);
            this.popupAdelanto.Controls.Add(this.btnIngresarAdelanto);
            this.popupAdelanto.Controls.Add(this.btnCancelarAdelanto);
            this.popupValorMaria.Controls.Add(this.labelControl57);
            this.popupValorMaria.Controls.Add(this.comboDatoPopupMaria);
            this.popupValorMaria.Controls.Add(this.labelControl58);
            this.popupValorMaria.Controls.Add(this.txtValorPopupMaria);
            this.popupValorMaria.Controls.Add(this.btnIngresarPopupMaria);
            this.popupElegirPlantilla.Controls.Add(this.labelControl59);
            this.popupElegirPlantilla.Controls.Add(this.comboPlantilla);
            this.popupElegirPlantilla.Controls.Add(this.simpleButton3);
            this.popupIngresoNombrePlantilla.Controls.Add(this.labelControl60);
            this.popupIngresoNombrePlantilla.Controls.Add(this.txtNombrePlantilla);
            this.popupIngresoNombrePlantilla.Controls.Add(this.btnIngresarNombrePlantilla);
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1, this.bar2, this.bar3 });
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockControls.Add(this.standaloneBarDockControl1);
            this.barManager1.DockControls.Add(this.standaloneBarDockControl2);
            this.barManager1.DockControls.Add(this.standaloneBarDockControl3);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.btnAgregarItemDetalle, this.btnModificarItemDetalle, this.btnEliminarItemDetalle, this.btnServiciosCliente, this.bbiAgregarAdelanto, this.btnEditarAdelanto, this.bbiEliminarAdelanto, this.btnAgregarValorMaria, this.btnEditarValorMaria, this.btnEliminarValorMaria, this.btnEliminarTodosValoresMaria, this.btnElegirPlantilla, this.btnGuardarPlantilla });
            this.barManager1.MaxItemId = 13;
            this.bar1.BarName = "bar1";
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar1.StandaloneBarDockControl = this.standaloneBarDockControl1;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.btnAgregarItemDetalle), new DevExpress.XtraBars.LinkPersistInfo(this.btnModificarItemDetalle), new DevExpress.XtraBars.LinkPersistInfo(this.btnEliminarItemDetalle), new DevExpress.XtraBars.LinkPersistInfo(this.btnServiciosCliente) });
            this.btnAgregarItemDetalle.Caption = "Agregar";
            this.btnAgregarItemDetalle.Id = 0;
            this.btnAgregarItemDetalle.Name = "btnAgregarItemDetalle";
            this.btnAgregarItemDetalle.ActAsDropDown = true;
            this.btnAgregarItemDetalle.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.btnAgregarItemDetalle.DropDownControl = this.popupItemDetalle;
            this.btnAgregarItemDetalle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAgregarItemDetalle_ItemClick);
            this.btnModificarItemDetalle.Caption = "Modificar";
            this.btnModificarItemDetalle.Id = 1;
            this.btnModificarItemDetalle.Name = "btnModificarItemDetalle";
            this.btnModificarItemDetalle.ActAsDropDown = true;
            this.btnModificarItemDetalle.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.btnModificarItemDetalle.DropDownControl = this.popupItemDetalle;
            this.btnModificarItemDetalle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnModificarItemDetalle_ItemClick);
            this.btnEliminarItemDetalle.Caption = "Eliminar";
            this.btnEliminarItemDetalle.Id = 2;
            this.btnEliminarItemDetalle.Name = "btnEliminarItemDetalle";
            this.btnEliminarItemDetalle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEliminarItemDetalle_ItemClick);
            this.btnServiciosCliente.Caption = "Servicios del cliente";
            this.btnServiciosCliente.Id = 3;
            this.btnServiciosCliente.Name = "btnServiciosCliente";
            this.btnServiciosCliente.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnServiciosCliente_ItemClick);
            this.bar2.BarName = "bar2";
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar2.StandaloneBarDockControl = this.standaloneBarDockControl2;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.bbiAgregarAdelanto), new DevExpress.XtraBars.LinkPersistInfo(this.btnEditarAdelanto), new DevExpress.XtraBars.LinkPersistInfo(this.bbiEliminarAdelanto) });
            this.bbiAgregarAdelanto.Caption = "Agregar";
            this.bbiAgregarAdelanto.Id = 4;
            this.bbiAgregarAdelanto.Name = "bbiAgregarAdelanto";
            this.bbiAgregarAdelanto.ActAsDropDown = true;
            this.bbiAgregarAdelanto.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.bbiAgregarAdelanto.DropDownControl = this.popupAdelanto;
            this.bbiAgregarAdelanto.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAgregarAdelanto_ItemClick);
            this.btnEditarAdelanto.Caption = "Modificar";
            this.btnEditarAdelanto.Id = 5;
            this.btnEditarAdelanto.Name = "btnEditarAdelanto";
            this.btnEditarAdelanto.ActAsDropDown = true;
            this.btnEditarAdelanto.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.btnEditarAdelanto.DropDownControl = this.popupAdelanto;
            this.btnEditarAdelanto.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditarAdelanto_ItemClick);
            this.bbiEliminarAdelanto.Caption = "Eliminar";
            this.bbiEliminarAdelanto.Id = 6;
            this.bbiEliminarAdelanto.Name = "bbiEliminarAdelanto";
            this.bbiEliminarAdelanto.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiEliminarAdelanto_ItemClick);
            this.bar3.BarName = "bar3";
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar3.StandaloneBarDockControl = this.standaloneBarDockControl3;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.btnAgregarValorMaria), new DevExpress.XtraBars.LinkPersistInfo(this.btnEditarValorMaria), new DevExpress.XtraBars.LinkPersistInfo(this.btnEliminarValorMaria), new DevExpress.XtraBars.LinkPersistInfo(this.btnEliminarTodosValoresMaria), new DevExpress.XtraBars.LinkPersistInfo(this.btnElegirPlantilla), new DevExpress.XtraBars.LinkPersistInfo(this.btnGuardarPlantilla) });
            this.btnAgregarValorMaria.Caption = "Agregar";
            this.btnAgregarValorMaria.Id = 7;
            this.btnAgregarValorMaria.Name = "btnAgregarValorMaria";
            this.btnAgregarValorMaria.ActAsDropDown = true;
            this.btnAgregarValorMaria.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.btnAgregarValorMaria.DropDownControl = this.popupValorMaria;
            this.btnAgregarValorMaria.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAgregarValorMaria_ItemClick);
            this.btnEditarValorMaria.Caption = "Modificar";
            this.btnEditarValorMaria.Id = 8;
            this.btnEditarValorMaria.Name = "btnEditarValorMaria";
            this.btnEditarValorMaria.ActAsDropDown = true;
            this.btnEditarValorMaria.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.btnEditarValorMaria.DropDownControl = this.popupValorMaria;
            this.btnEditarValorMaria.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditarValorMaria_ItemClick);
            this.btnEliminarValorMaria.Caption = "Eliminar";
            this.btnEliminarValorMaria.Id = 9;
            this.btnEliminarValorMaria.Name = "btnEliminarValorMaria";
            this.btnEliminarValorMaria.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEliminarValorMaria_ItemClick);
            this.btnEliminarTodosValoresMaria.Caption = "Eliminar todos";
            this.btnEliminarTodosValoresMaria.Id = 10;
            this.btnEliminarTodosValoresMaria.Name = "btnEliminarTodosValoresMaria";
            this.btnEliminarTodosValoresMaria.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEliminarTodosValoresMaria_ItemClick);
            this.btnElegirPlantilla.Caption = "Cargar plantilla";
            this.btnElegirPlantilla.Id = 11;
            this.btnElegirPlantilla.Name = "btnElegirPlantilla";
            this.btnElegirPlantilla.ActAsDropDown = true;
            this.btnElegirPlantilla.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.btnElegirPlantilla.DropDownControl = this.popupElegirPlantilla;
            this.btnGuardarPlantilla.Caption = "Guardar plantilla";
            this.btnGuardarPlantilla.Id = 12;
            this.btnGuardarPlantilla.Name = "btnGuardarPlantilla";
            this.btnGuardarPlantilla.ActAsDropDown = true;
            this.btnGuardarPlantilla.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.btnGuardarPlantilla.DropDownControl = this.popupIngresoNombrePlantilla;
            this.btnGuardarPlantilla.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGuardarPlantilla_ItemClick);
            // 
            // frmVentas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 650);
            this.Controls.Add(this.popupIngresoNombrePlantilla);
            this.Controls.Add(this.popupElegirPlantilla);
            this.Controls.Add(this.popupValorMaria);
            this.Controls.Add(this.popupAdelanto);
            this.Controls.Add(this.popupItemDetalle);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.cboCliente);
            this.Controls.Add(this.btnBorrarCliente);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.comboCarpeta);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.txtDespachoABuscar);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.cboComprobante);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.cboTipo);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.cboOperacion);
            this.Controls.Add(this.checkProforma);
            this.Controls.Add(this.checkNumeroAutomatico);
            this.Controls.Add(this.checkCerrarComprobante);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.txtLetra);
            this.Controls.Add(this.txtSucursal);
            this.Controls.Add(this.txtNumero);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.dateFecha);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.dateFechaAsiento);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.dateFechaVencimiento);
            this.Controls.Add(this.lblCAE);
            this.Controls.Add(this.lblProformaYaFacturada);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.cboMoneda);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.txtCotizacion);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.txtNroRemito);
            this.Controls.Add(this.labelControl53);
            this.Controls.Add(this.txtAnularSucursal);
            this.Controls.Add(this.labelControl54);
            this.Controls.Add(this.txtAnularNumero);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.txtObservaciones);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.labelControl35);
            this.Controls.Add(this.txtSubtotal);
            this.Controls.Add(this.labelControl36);
            this.Controls.Add(this.txtNetoNoGravado);
            this.Controls.Add(this.labelControl37);
            this.Controls.Add(this.txtNetoGravado);
            this.Controls.Add(this.labelControl38);
            this.Controls.Add(this.txtTotalIVA);
            this.Controls.Add(this.labelControl39);
            this.Controls.Add(this.txtIVAPerc);
            this.Controls.Add(this.labelControl40);
            this.Controls.Add(this.txtIIBB);
            this.Controls.Add(this.labelControl41);
            this.Controls.Add(this.txtIG);
            this.Controls.Add(this.labelControl42);
            this.Controls.Add(this.txtTotalFactura);
            this.Controls.Add(this.btnCopiarDatos);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.btnImprimir);
            this.Controls.Add(this.btnEliminar);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmVentas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Factura de Venta";
            this.Load += new System.EventHandler(this.frmVentas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LookUpEdit cboCliente;
        private DevExpress.XtraEditors.SimpleButton btnBorrarCliente;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LookUpEdit comboCarpeta;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ButtonEdit txtDespachoABuscar;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit cboComprobante;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LookUpEdit cboTipo;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LookUpEdit cboOperacion;
        private DevExpress.XtraEditors.CheckEdit checkProforma;
        private DevExpress.XtraEditors.CheckEdit checkNumeroAutomatico;
        private DevExpress.XtraEditors.CheckEdit checkCerrarComprobante;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtLetra;
        private DevExpress.XtraEditors.TextEdit txtSucursal;
        private DevExpress.XtraEditors.TextEdit txtNumero;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.DateEdit dateFecha;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.DateEdit dateFechaAsiento;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.DateEdit dateFechaVencimiento;
        private DevExpress.XtraEditors.LabelControl lblCAE;
        private DevExpress.XtraEditors.LabelControl lblProformaYaFacturada;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LookUpEdit cboMoneda;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit txtCotizacion;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit txtNroRemito;
        private DevExpress.XtraEditors.LabelControl labelControl53;
        private DevExpress.XtraEditors.TextEdit txtAnularSucursal;
        private DevExpress.XtraEditors.LabelControl labelControl54;
        private DevExpress.XtraEditors.TextEdit txtAnularNumero;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit txtObservaciones;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage pagTabGastosARecuperar;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
        private DevExpress.XtraGrid.GridControl grillaVentasDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDetalle;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraGrid.GridControl grillaConceptosDisponibles;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewConceptosDisponibles;
        private DevExpress.XtraEditors.SimpleButton btnDetallarTodos;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraGrid.GridControl grillaConceptosIncluidos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewConceptosIncluidos;
        private DevExpress.XtraEditors.SimpleButton btnEliminarConcepto;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl2;
        private DevExpress.XtraGrid.GridControl grillaAdelantos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAdelantos;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelTotalImputado;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl3;
        private DevExpress.XtraEditors.SimpleButton btnRecargarDatosSIM;
        private DevExpress.XtraGrid.GridControl grillaLeyendasMaria;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLeyendas;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.TextEdit txtCargoComercial;
        private DevExpress.XtraEditors.TextEdit txtIVACC;
        private DevExpress.XtraEditors.TextEdit txtIVAPercCC;
        private DevExpress.XtraEditors.TextEdit txtIIBBCC;
        private DevExpress.XtraEditors.TextEdit txtIGCC;
        private DevExpress.XtraEditors.TextEdit txtDetalleCC;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.TextEdit txtCargoFinanciero;
        private DevExpress.XtraEditors.TextEdit txtIVACF;
        private DevExpress.XtraEditors.TextEdit txtIVAPercCF;
        private DevExpress.XtraEditors.TextEdit txtIIBBCF;
        private DevExpress.XtraEditors.TextEdit txtIGCF;
        private DevExpress.XtraEditors.TextEdit txtDetalleCF;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.TextEdit txtDesctoComercial;
        private DevExpress.XtraEditors.TextEdit txtIVADC;
        private DevExpress.XtraEditors.TextEdit txtIVAPercDC;
        private DevExpress.XtraEditors.TextEdit txtIIBBDC;
        private DevExpress.XtraEditors.TextEdit txtIGDC;
        private DevExpress.XtraEditors.TextEdit txtDetalleDC;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.TextEdit txtDesctoFinanciero;
        private DevExpress.XtraEditors.TextEdit txtIVADF;
        private DevExpress.XtraEditors.TextEdit txtIVAPercDF;
        private DevExpress.XtraEditors.TextEdit txtIIBBDF;
        private DevExpress.XtraEditors.TextEdit txtIGDF;
        private DevExpress.XtraEditors.TextEdit txtDetalleDF;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.LookUpEdit comboPaisDestino;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.LookUpEdit comboCuitPaisCliente;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.TextEdit txtIdImpositivo;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.LookUpEdit comboFormaPagoExpo;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.LookUpEdit comboIncoterms;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.LookUpEdit comboIdiomaComprobante;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.TextEdit txtFOB;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.TextEdit txtSubtotal;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.TextEdit txtNetoNoGravado;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.TextEdit txtNetoGravado;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraEditors.TextEdit txtTotalIVA;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.TextEdit txtIVAPerc;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.TextEdit txtIIBB;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private DevExpress.XtraEditors.TextEdit txtIG;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        private DevExpress.XtraEditors.TextEdit txtTotalFactura;
        private DevExpress.XtraEditors.SimpleButton btnCopiarDatos;
        private DevExpress.XtraEditors.SimpleButton btnGuardar;
        private DevExpress.XtraEditors.SimpleButton btnImprimir;
        private DevExpress.XtraEditors.SimpleButton btnEliminar;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraBars.PopupControlContainer popupItemDetalle;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraEditors.ComboBoxEdit comboTipoDetalle;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private DevExpress.XtraEditors.LookUpEdit comboSeccionDetalle;
        private DevExpress.XtraEditors.LabelControl labelControl45;
        private DevExpress.XtraEditors.LookUpEdit comboItemDetalle;
        private DevExpress.XtraEditors.LabelControl labelControl46;
        private DevExpress.XtraEditors.TextEdit txtCantidadItem;
        private DevExpress.XtraEditors.LabelControl labelControl47;
        private DevExpress.XtraEditors.TextEdit txtImpDolaresItem;
        private DevExpress.XtraEditors.LabelControl labelControl48;
        private DevExpress.XtraEditors.TextEdit txtPrecioItem;
        private DevExpress.XtraEditors.LabelControl labelControl49;
        private DevExpress.XtraEditors.TextEdit txtTotalItem;
        private DevExpress.XtraEditors.LabelControl labelControl50;
        private DevExpress.XtraEditors.TextEdit txtObservacionesItem;
        private DevExpress.XtraEditors.SimpleButton btnIngresarItemDetalle;
        private DevExpress.XtraEditors.SimpleButton btnCancelarItemDetalle;
        private DevExpress.XtraBars.PopupControlContainer popupAdelanto;
        private DevExpress.XtraEditors.LabelControl labelControl51;
        private DevExpress.XtraEditors.GridLookUpEdit comboAdelanto;
        private DevExpress.XtraGrid.Views.Grid.GridView vistaBuscarAdelanto;
        private DevExpress.XtraEditors.LabelControl labelControl52;
        private DevExpress.XtraEditors.TextEdit txtTotalFacturaAdelantos;
        private DevExpress.XtraEditors.LabelControl labelControl55;
        private DevExpress.XtraEditors.TextEdit txtDisponibleAdelantos;
        private DevExpress.XtraEditors.LabelControl labelControl56;
        private DevExpress.XtraEditors.TextEdit txtValorAdelanto;
        private DevExpress.XtraEditors.SimpleButton btnIngresarAdelanto;
        private DevExpress.XtraEditors.SimpleButton btnCancelarAdelanto;
        private DevExpress.XtraBars.PopupControlContainer popupValorMaria;
        private DevExpress.XtraEditors.LabelControl labelControl57;
        private DevExpress.XtraEditors.ComboBoxEdit comboDatoPopupMaria;
        private DevExpress.XtraEditors.LabelControl labelControl58;
        private DevExpress.XtraEditors.TextEdit txtValorPopupMaria;
        private DevExpress.XtraEditors.SimpleButton btnIngresarPopupMaria;
        private DevExpress.XtraBars.PopupControlContainer popupElegirPlantilla;
        private DevExpress.XtraEditors.LabelControl labelControl59;
        private DevExpress.XtraEditors.LookUpEdit comboPlantilla;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraBars.PopupControlContainer popupIngresoNombrePlantilla;
        private DevExpress.XtraEditors.LabelControl labelControl60;
        private DevExpress.XtraEditors.TextEdit txtNombrePlantilla;
        private DevExpress.XtraEditors.SimpleButton btnIngresarNombrePlantilla;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem btnAgregarItemDetalle;
        private DevExpress.XtraBars.BarButtonItem btnModificarItemDetalle;
        private DevExpress.XtraBars.BarButtonItem btnEliminarItemDetalle;
        private DevExpress.XtraBars.BarButtonItem btnServiciosCliente;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem bbiAgregarAdelanto;
        private DevExpress.XtraBars.BarButtonItem btnEditarAdelanto;
        private DevExpress.XtraBars.BarButtonItem bbiEliminarAdelanto;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarButtonItem btnAgregarValorMaria;
        private DevExpress.XtraBars.BarButtonItem btnEditarValorMaria;
        private DevExpress.XtraBars.BarButtonItem btnEliminarValorMaria;
        private DevExpress.XtraBars.BarButtonItem btnEliminarTodosValoresMaria;
        private DevExpress.XtraBars.BarButtonItem btnElegirPlantilla;
        private DevExpress.XtraBars.BarButtonItem btnGuardarPlantilla;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider errorProvider;
        private DevExpress.Utils.ToolTipController toolTipController1;
    }
}
