namespace Alpha.Contable.Complementos
{
    partial class frmCobranzas
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditCliente = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtLetraComprobante = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtSucursal = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtNumero = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.dateEditFechaComprobante = new DevExpress.XtraEditors.DateEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.dateEditFechaAsiento = new DevExpress.XtraEditors.DateEdit();
            this.checkEditFechaAsiento = new DevExpress.XtraEditors.CheckEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.btnAgregarValor = new DevExpress.XtraEditors.SimpleButton();
            this.btnEditarValor = new DevExpress.XtraEditors.SimpleButton();
            this.btnEliminarValor = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlValores = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.gridControlCompImpagos = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.gridControlCompAImputar = new DevExpress.XtraGrid.GridControl();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.btnAgregarAnticipo = new DevExpress.XtraEditors.SimpleButton();
            this.btnEditarAnticipo = new DevExpress.XtraEditors.SimpleButton();
            this.btnBorrarAnticipo = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlAnticipo = new DevExpress.XtraGrid.GridControl();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalValores = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtTotalAnt = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalControl = new DevExpress.XtraEditors.LabelControl();
            this.cmdGuardar = new DevExpress.XtraEditors.SimpleButton();
            this.cmdCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.popupAgregarValor = new DevExpress.XtraBars.PopupControlContainer(this.components);
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.comboFormaPago = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelEntidad = new DevExpress.XtraEditors.LabelControl();
            this.comboEntidad = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.txtNumeroValor = new DevExpress.XtraEditors.TextEdit();
            this.checkALaOrden = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.txtFechaValor = new DevExpress.XtraEditors.DateEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.txtImporte = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.txtObvValores = new DevExpress.XtraEditors.TextEdit();
            this.btnIngresarValor = new DevExpress.XtraEditors.SimpleButton();
            this.popupImputacionComprobante = new DevExpress.XtraBars.PopupControlContainer(this.components);
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.txtSubtotal = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.txtIVA = new DevExpress.XtraEditors.TextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.txtPercIVA = new DevExpress.XtraEditors.TextEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.txtPercIIBB = new DevExpress.XtraEditors.TextEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.txtPercIG = new DevExpress.XtraEditors.TextEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.txtTotal = new DevExpress.XtraEditors.TextEdit();
            this.btnCancelarImputacion = new DevExpress.XtraEditors.SimpleButton();
            this.btnBorrarImputacion = new DevExpress.XtraEditors.SimpleButton();
            this.btnIngresarImputacion = new DevExpress.XtraEditors.SimpleButton();
            this.popupAnticipo = new DevExpress.XtraBars.PopupControlContainer(this.components);
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.comboCarpeta = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.txtImporteAnticipo = new DevExpress.XtraEditors.TextEdit();
            this.btnIngresarAnticipo = new DevExpress.XtraEditors.SimpleButton();
            this.validadorAgregarValores = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.errorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLetraComprobante.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSucursal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaComprobante.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaAsiento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFechaAsiento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlValores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCompImpagos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCompAImputar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAnticipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalAnt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupAgregarValor)).BeginInit();
            this.popupAgregarValor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboFormaPago.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboEntidad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkALaOrden.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFechaValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImporte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObvValores.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupImputacionComprobante)).BeginInit();
            this.popupImputacionComprobante.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubtotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIVA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPercIVA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPercIIBB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPercIG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupAnticipo)).BeginInit();
            this.popupAnticipo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboCarpeta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImporteAnticipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.validadorAgregarValores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.lookUpEditCliente);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.txtLetraComprobante);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.txtSucursal);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.txtNumero);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.dateEditFechaComprobante);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.dateEditFechaAsiento);
            this.panelControl1.Controls.Add(this.checkEditFechaAsiento);
            this.panelControl1.Location = new System.Drawing.Point(12, 12);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(760, 100);
            this.panelControl1.TabIndex = 0;
            this.panelControl1.Paint += new System.Windows.Forms.PaintEventHandler(this.panelControl1_Paint);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Location = new System.Drawing.Point(10, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(80, 16);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Cliente:";
            // 
            // lookUpEditCliente
            // 
            this.lookUpEditCliente.EnterMoveNextControl = true;
            this.lookUpEditCliente.Location = new System.Drawing.Point(100, 10);
            this.lookUpEditCliente.Name = "lookUpEditCliente";
            this.lookUpEditCliente.Properties.NullText = "";
            this.lookUpEditCliente.Size = new System.Drawing.Size(400, 20);
            this.lookUpEditCliente.TabIndex = 1;
            this.lookUpEditCliente.EditValueChanged += new System.EventHandler(this.lookUpEditCliente_EditValueChanged);
            this.lookUpEditCliente.Enter += new System.EventHandler(this.control_Enter);
            this.lookUpEditCliente.Leave += new System.EventHandler(this.control_Leave);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(10, 43);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(32, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Letra:";
            // 
            // txtLetraComprobante
            // 
            this.txtLetraComprobante.Location = new System.Drawing.Point(100, 40);
            this.txtLetraComprobante.Name = "txtLetraComprobante";
            this.txtLetraComprobante.Properties.Appearance.BackColor = System.Drawing.Color.Azure;
            this.txtLetraComprobante.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtLetraComprobante.Properties.ReadOnly = true;
            this.txtLetraComprobante.Size = new System.Drawing.Size(30, 20);
            this.txtLetraComprobante.TabIndex = 3;
            this.txtLetraComprobante.TabStop = false;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(140, 43);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(28, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Suc.:";
            // 
            // txtSucursal
            // 
            this.txtSucursal.Location = new System.Drawing.Point(175, 40);
            this.txtSucursal.Name = "txtSucursal";
            this.txtSucursal.Properties.ReadOnly = true;
            this.txtSucursal.Size = new System.Drawing.Size(45, 20);
            this.txtSucursal.TabIndex = 5;
            this.txtSucursal.TabStop = false;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(230, 43);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(44, 13);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "Número:";
            // 
            // txtNumero
            // 
            this.txtNumero.Location = new System.Drawing.Point(280, 40);
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.Properties.Mask.EditMask = "d";
            this.txtNumero.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtNumero.Properties.ReadOnly = true;
            this.txtNumero.Size = new System.Drawing.Size(95, 20);
            this.txtNumero.TabIndex = 7;
            this.txtNumero.TabStop = false;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(10, 73);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(80, 13);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "Fecha Recibo:";
            // 
            // dateEditFechaComprobante
            // 
            this.dateEditFechaComprobante.EditValue = null;
            this.dateEditFechaComprobante.EnterMoveNextControl = true;
            this.dateEditFechaComprobante.Location = new System.Drawing.Point(100, 70);
            this.dateEditFechaComprobante.Name = "dateEditFechaComprobante";
            this.dateEditFechaComprobante.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEditFechaComprobante.Size = new System.Drawing.Size(110, 20);
            this.dateEditFechaComprobante.TabIndex = 9;
            this.dateEditFechaComprobante.EditValueChanged += new System.EventHandler(this.CambiarEstadoDateEdit);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(225, 73);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(75, 13);
            this.labelControl6.TabIndex = 10;
            this.labelControl6.Text = "Fecha Asiento:";
            // 
            // dateEditFechaAsiento
            // 
            this.dateEditFechaAsiento.EditValue = null;
            this.dateEditFechaAsiento.Enabled = false;
            this.dateEditFechaAsiento.EnterMoveNextControl = true;
            this.dateEditFechaAsiento.Location = new System.Drawing.Point(305, 70);
            this.dateEditFechaAsiento.Name = "dateEditFechaAsiento";
            this.dateEditFechaAsiento.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEditFechaAsiento.Size = new System.Drawing.Size(110, 20);
            this.dateEditFechaAsiento.TabIndex = 11;
            // 
            // checkEditFechaAsiento
            // 
            this.checkEditFechaAsiento.Checked = true;
            this.checkEditFechaAsiento.Location = new System.Drawing.Point(425, 70);
            this.checkEditFechaAsiento.Name = "checkEditFechaAsiento";
            this.checkEditFechaAsiento.Properties.Caption = "Igual a la del recibo";
            this.checkEditFechaAsiento.Size = new System.Drawing.Size(170, 20);
            this.checkEditFechaAsiento.TabIndex = 12;
            this.checkEditFechaAsiento.CheckedChanged += new System.EventHandler(this.CambiarEstadoDateEdit);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Location = new System.Drawing.Point(12, 120);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(760, 352);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.btnAgregarValor);
            this.xtraTabPage1.Controls.Add(this.btnEditarValor);
            this.xtraTabPage1.Controls.Add(this.btnEliminarValor);
            this.xtraTabPage1.Controls.Add(this.gridControlValores);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(752, 326);
            this.xtraTabPage1.Text = "Valores Recibidos";
            // 
            // btnAgregarValor
            // 
            this.btnAgregarValor.Location = new System.Drawing.Point(4, 4);
            this.btnAgregarValor.Name = "btnAgregarValor";
            this.btnAgregarValor.Size = new System.Drawing.Size(80, 23);
            this.btnAgregarValor.TabIndex = 0;
            this.btnAgregarValor.Text = "Agregar";
            this.btnAgregarValor.Click += new System.EventHandler(this.btnAgregarValor_Click);
            // 
            // btnEditarValor
            // 
            this.btnEditarValor.Location = new System.Drawing.Point(90, 4);
            this.btnEditarValor.Name = "btnEditarValor";
            this.btnEditarValor.Size = new System.Drawing.Size(80, 23);
            this.btnEditarValor.TabIndex = 1;
            this.btnEditarValor.Text = "Modificar";
            this.btnEditarValor.Click += new System.EventHandler(this.btnEditarValor_Click);
            // 
            // btnEliminarValor
            // 
            this.btnEliminarValor.Location = new System.Drawing.Point(176, 4);
            this.btnEliminarValor.Name = "btnEliminarValor";
            this.btnEliminarValor.Size = new System.Drawing.Size(80, 23);
            this.btnEliminarValor.TabIndex = 2;
            this.btnEliminarValor.Text = "Eliminar";
            this.btnEliminarValor.Click += new System.EventHandler(this.btnEliminarValor_Click);
            // 
            // gridControlValores
            // 
            this.gridControlValores.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlValores.Location = new System.Drawing.Point(4, 33);
            this.gridControlValores.MainView = this.gridView1;
            this.gridControlValores.Name = "gridControlValores";
            this.gridControlValores.Size = new System.Drawing.Size(744, 289);
            this.gridControlValores.TabIndex = 3;
            this.gridControlValores.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControlValores;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.labelControl7);
            this.xtraTabPage2.Controls.Add(this.gridControlCompImpagos);
            this.xtraTabPage2.Controls.Add(this.labelControl8);
            this.xtraTabPage2.Controls.Add(this.gridControlCompAImputar);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(752, 326);
            this.xtraTabPage2.Text = "Comprobantes Impagos";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl7.Location = new System.Drawing.Point(4, 6);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(400, 16);
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "Comprobantes Impagos:";
            // 
            // gridControlCompImpagos
            // 
            this.gridControlCompImpagos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlCompImpagos.Location = new System.Drawing.Point(4, 26);
            this.gridControlCompImpagos.MainView = this.gridView2;
            this.gridControlCompImpagos.Name = "gridControlCompImpagos";
            this.gridControlCompImpagos.Size = new System.Drawing.Size(744, 130);
            this.gridControlCompImpagos.TabIndex = 1;
            this.gridControlCompImpagos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            this.gridControlCompImpagos.Click += new System.EventHandler(this.gridControlCompImpagos_Click);
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5});
            this.gridView2.GridControl = this.gridControlCompImpagos;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsCustomization.AllowFilter = false;
            this.gridView2.OptionsCustomization.AllowGroup = false;
            this.gridView2.OptionsCustomization.AllowSort = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Comprobante";
            this.gridColumn1.FieldName = "NombreComprobante";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Número";
            this.gridColumn2.FieldName = "NumeroComprobante";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Vencimiento";
            this.gridColumn3.FieldName = "FechaVencimiento";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Carpeta";
            this.gridColumn4.FieldName = "Carpeta";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Importe";
            this.gridColumn5.DisplayFormat.FormatString = "f2";
            this.gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn5.FieldName = "SubTotal";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl8.Location = new System.Drawing.Point(4, 162);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(400, 16);
            this.labelControl8.TabIndex = 2;
            this.labelControl8.Text = "Comprobantes a Imputar:";
            // 
            // gridControlCompAImputar
            // 
            this.gridControlCompAImputar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlCompAImputar.Location = new System.Drawing.Point(4, 182);
            this.gridControlCompAImputar.MainView = this.gridView4;
            this.gridControlCompAImputar.Name = "gridControlCompAImputar";
            this.gridControlCompAImputar.Size = new System.Drawing.Size(744, 140);
            this.gridControlCompAImputar.TabIndex = 3;
            this.gridControlCompAImputar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView4});
            // 
            // gridView4
            // 
            this.gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11});
            this.gridView4.GridControl = this.gridControlCompAImputar;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsBehavior.Editable = false;
            this.gridView4.OptionsCustomization.AllowFilter = false;
            this.gridView4.OptionsCustomization.AllowGroup = false;
            this.gridView4.OptionsCustomization.AllowSort = false;
            this.gridView4.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Comprobante";
            this.gridColumn6.FieldName = "NombreComprobante";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 0;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Número";
            this.gridColumn7.FieldName = "NumeroComprobante";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 1;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Vencimiento";
            this.gridColumn8.FieldName = "FechaVencimiento";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 2;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Carpeta";
            this.gridColumn9.FieldName = "Carpeta";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 3;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Importe";
            this.gridColumn10.DisplayFormat.FormatString = "f2";
            this.gridColumn10.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn10.FieldName = "SubTotal";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 4;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Imputado";
            this.gridColumn11.DisplayFormat.FormatString = "f2";
            this.gridColumn11.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn11.FieldName = "Total";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 5;
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.btnAgregarAnticipo);
            this.xtraTabPage3.Controls.Add(this.btnEditarAnticipo);
            this.xtraTabPage3.Controls.Add(this.btnBorrarAnticipo);
            this.xtraTabPage3.Controls.Add(this.gridControlAnticipo);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(752, 326);
            this.xtraTabPage3.Text = "Anticipos";
            // 
            // btnAgregarAnticipo
            // 
            this.btnAgregarAnticipo.Location = new System.Drawing.Point(4, 4);
            this.btnAgregarAnticipo.Name = "btnAgregarAnticipo";
            this.btnAgregarAnticipo.Size = new System.Drawing.Size(80, 23);
            this.btnAgregarAnticipo.TabIndex = 0;
            this.btnAgregarAnticipo.Text = "Agregar";
            this.btnAgregarAnticipo.Click += new System.EventHandler(this.btnAgregarAnticipo_Click);
            // 
            // btnEditarAnticipo
            // 
            this.btnEditarAnticipo.Location = new System.Drawing.Point(90, 4);
            this.btnEditarAnticipo.Name = "btnEditarAnticipo";
            this.btnEditarAnticipo.Size = new System.Drawing.Size(80, 23);
            this.btnEditarAnticipo.TabIndex = 1;
            this.btnEditarAnticipo.Text = "Modificar";
            this.btnEditarAnticipo.Click += new System.EventHandler(this.btnEditarAnticipo_Click);
            // 
            // btnBorrarAnticipo
            // 
            this.btnBorrarAnticipo.Location = new System.Drawing.Point(176, 4);
            this.btnBorrarAnticipo.Name = "btnBorrarAnticipo";
            this.btnBorrarAnticipo.Size = new System.Drawing.Size(80, 23);
            this.btnBorrarAnticipo.TabIndex = 2;
            this.btnBorrarAnticipo.Text = "Eliminar";
            this.btnBorrarAnticipo.Click += new System.EventHandler(this.btnBorrarAnticipo_Click);
            // 
            // gridControlAnticipo
            // 
            this.gridControlAnticipo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlAnticipo.Location = new System.Drawing.Point(4, 33);
            this.gridControlAnticipo.MainView = this.gridView3;
            this.gridControlAnticipo.Name = "gridControlAnticipo";
            this.gridControlAnticipo.Size = new System.Drawing.Size(744, 289);
            this.gridControlAnticipo.TabIndex = 3;
            this.gridControlAnticipo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.gridControlAnticipo;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsBehavior.Editable = false;
            this.gridView3.OptionsCustomization.AllowFilter = false;
            this.gridView3.OptionsCustomization.AllowGroup = false;
            this.gridView3.OptionsCustomization.AllowSort = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // panelControl2
            // 
            this.panelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl2.Controls.Add(this.labelControl9);
            this.panelControl2.Controls.Add(this.lblTotalValores);
            this.panelControl2.Controls.Add(this.labelControl10);
            this.panelControl2.Controls.Add(this.txtTotalAnt);
            this.panelControl2.Controls.Add(this.labelControl11);
            this.panelControl2.Controls.Add(this.lblTotalControl);
            this.panelControl2.Location = new System.Drawing.Point(12, 480);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(760, 32);
            this.panelControl2.TabIndex = 2;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl9.Location = new System.Drawing.Point(10, 8);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(100, 16);
            this.labelControl9.TabIndex = 0;
            this.labelControl9.Text = "Total Valores:";
            // 
            // lblTotalValores
            // 
            this.lblTotalValores.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalValores.Location = new System.Drawing.Point(115, 8);
            this.lblTotalValores.Name = "lblTotalValores";
            this.lblTotalValores.Size = new System.Drawing.Size(110, 16);
            this.lblTotalValores.TabIndex = 1;
            this.lblTotalValores.Text = "$ 0";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl10.Location = new System.Drawing.Point(235, 8);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(75, 16);
            this.labelControl10.TabIndex = 2;
            this.labelControl10.Text = "Anticipos:";
            // 
            // txtTotalAnt
            // 
            this.txtTotalAnt.Location = new System.Drawing.Point(310, 6);
            this.txtTotalAnt.Name = "txtTotalAnt";
            this.txtTotalAnt.Properties.ReadOnly = true;
            this.txtTotalAnt.Size = new System.Drawing.Size(110, 20);
            this.txtTotalAnt.TabIndex = 3;
            this.txtTotalAnt.TabStop = false;
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl11.Location = new System.Drawing.Point(440, 8);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(60, 16);
            this.labelControl11.TabIndex = 4;
            this.labelControl11.Text = "Control:";
            // 
            // lblTotalControl
            // 
            this.lblTotalControl.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalControl.Location = new System.Drawing.Point(500, 8);
            this.lblTotalControl.Name = "lblTotalControl";
            this.lblTotalControl.Size = new System.Drawing.Size(110, 16);
            this.lblTotalControl.TabIndex = 5;
            this.lblTotalControl.Text = "S 0";
            // 
            // cmdGuardar
            // 
            this.cmdGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdGuardar.Location = new System.Drawing.Point(596, 520);
            this.cmdGuardar.Name = "cmdGuardar";
            this.cmdGuardar.Size = new System.Drawing.Size(85, 30);
            this.cmdGuardar.TabIndex = 3;
            this.cmdGuardar.Text = "Guardar";
            this.cmdGuardar.Click += new System.EventHandler(this.cmdGuardar_Click);
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCancelar.CausesValidation = false;
            this.cmdCancelar.Location = new System.Drawing.Point(687, 520);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(85, 30);
            this.cmdCancelar.TabIndex = 4;
            this.cmdCancelar.Text = "Cancelar";
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // popupAgregarValor
            // 
            this.popupAgregarValor.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.popupAgregarValor.CloseOnOuterMouseClick = false;
            this.popupAgregarValor.Controls.Add(this.labelControl12);
            this.popupAgregarValor.Controls.Add(this.comboFormaPago);
            this.popupAgregarValor.Controls.Add(this.labelEntidad);
            this.popupAgregarValor.Controls.Add(this.comboEntidad);
            this.popupAgregarValor.Controls.Add(this.labelControl13);
            this.popupAgregarValor.Controls.Add(this.txtNumeroValor);
            this.popupAgregarValor.Controls.Add(this.checkALaOrden);
            this.popupAgregarValor.Controls.Add(this.labelControl14);
            this.popupAgregarValor.Controls.Add(this.txtFechaValor);
            this.popupAgregarValor.Controls.Add(this.labelControl15);
            this.popupAgregarValor.Controls.Add(this.txtImporte);
            this.popupAgregarValor.Controls.Add(this.labelControl16);
            this.popupAgregarValor.Controls.Add(this.txtObvValores);
            this.popupAgregarValor.Controls.Add(this.btnIngresarValor);
            this.popupAgregarValor.Location = new System.Drawing.Point(250, 120);
            this.popupAgregarValor.Name = "popupAgregarValor";
            this.popupAgregarValor.ShowCloseButton = true;
            this.popupAgregarValor.Size = new System.Drawing.Size(270, 250);
            this.popupAgregarValor.TabIndex = 5;
            this.popupAgregarValor.Visible = false;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(5, 27);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(75, 13);
            this.labelControl12.TabIndex = 0;
            this.labelControl12.Text = "Forma de Pago";
            // 
            // comboFormaPago
            // 
            this.comboFormaPago.EnterMoveNextControl = true;
            this.comboFormaPago.Location = new System.Drawing.Point(85, 24);
            this.comboFormaPago.Name = "comboFormaPago";
            this.comboFormaPago.Properties.Items.AddRange(new object[] {
            "Efectivo",
            "Cheque",
            "Documento",
            "Transferencia",
            "Retención IVA",
            "Retención IIBB",
            "Retención Ganancias",
            "Retención SUSS",
            "Retención IIBB CABA",
            "Pago a Cuenta",
            "Otras Retenciones",
            "Otra Forma",
            "Diferencia en Cuenta",
            "Aporte Socios"});
            this.comboFormaPago.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboFormaPago.Size = new System.Drawing.Size(175, 20);
            this.comboFormaPago.TabIndex = 1;
            this.comboFormaPago.Enter += new System.EventHandler(this.control_Enter);
            this.comboFormaPago.Leave += new System.EventHandler(this.control_Leave);
            // 
            // labelEntidad
            // 
            this.labelEntidad.Location = new System.Drawing.Point(5, 54);
            this.labelEntidad.Name = "labelEntidad";
            this.labelEntidad.Size = new System.Drawing.Size(75, 13);
            this.labelEntidad.TabIndex = 2;
            this.labelEntidad.Text = "Entidad";
            // 
            // comboEntidad
            // 
            this.comboEntidad.EnterMoveNextControl = true;
            this.comboEntidad.Location = new System.Drawing.Point(85, 51);
            this.comboEntidad.Name = "comboEntidad";
            this.comboEntidad.Properties.NullText = "";
            this.comboEntidad.Properties.View = this.gridView5;
            this.comboEntidad.Size = new System.Drawing.Size(175, 20);
            this.comboEntidad.TabIndex = 3;
            this.comboEntidad.EditValueChanged += new System.EventHandler(this.comboEntidad_EditValueChanged);
            this.comboEntidad.Enter += new System.EventHandler(this.control_Enter);
            this.comboEntidad.Leave += new System.EventHandler(this.control_Leave);
            // 
            // gridView5
            // 
            this.gridView5.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(5, 81);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(75, 13);
            this.labelControl13.TabIndex = 4;
            this.labelControl13.Text = "Número";
            // 
            // txtNumeroValor
            // 
            this.txtNumeroValor.EnterMoveNextControl = true;
            this.txtNumeroValor.Location = new System.Drawing.Point(85, 78);
            this.txtNumeroValor.Name = "txtNumeroValor";
            this.txtNumeroValor.Size = new System.Drawing.Size(175, 20);
            this.txtNumeroValor.TabIndex = 5;
            this.txtNumeroValor.Enter += new System.EventHandler(this.control_Enter);
            this.txtNumeroValor.Leave += new System.EventHandler(this.control_Leave);
            // 
            // checkALaOrden
            // 
            this.checkALaOrden.Enabled = false;
            this.checkALaOrden.Location = new System.Drawing.Point(85, 103);
            this.checkALaOrden.Name = "checkALaOrden";
            this.checkALaOrden.Properties.Caption = "A la orden";
            this.checkALaOrden.Size = new System.Drawing.Size(175, 20);
            this.checkALaOrden.TabIndex = 6;
            this.checkALaOrden.Visible = false;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(5, 131);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(75, 13);
            this.labelControl14.TabIndex = 7;
            this.labelControl14.Text = "Fecha";
            // 
            // txtFechaValor
            // 
            this.txtFechaValor.EditValue = null;
            this.txtFechaValor.EnterMoveNextControl = true;
            this.txtFechaValor.Location = new System.Drawing.Point(85, 128);
            this.txtFechaValor.Name = "txtFechaValor";
            this.txtFechaValor.Size = new System.Drawing.Size(175, 20);
            this.txtFechaValor.TabIndex = 8;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(5, 158);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(75, 13);
            this.labelControl15.TabIndex = 9;
            this.labelControl15.Text = "Importe";
            // 
            // txtImporte
            // 
            this.txtImporte.EnterMoveNextControl = true;
            this.txtImporte.Location = new System.Drawing.Point(85, 155);
            this.txtImporte.Name = "txtImporte";
            this.txtImporte.Properties.DisplayFormat.FormatString = "f2";
            this.txtImporte.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtImporte.Properties.Mask.EditMask = "f2";
            this.txtImporte.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtImporte.Size = new System.Drawing.Size(175, 20);
            this.txtImporte.TabIndex = 10;
            this.txtImporte.Enter += new System.EventHandler(this.control_Enter);
            this.txtImporte.Leave += new System.EventHandler(this.control_Leave);
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(5, 185);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(75, 13);
            this.labelControl16.TabIndex = 11;
            this.labelControl16.Text = "Observaciones";
            // 
            // txtObvValores
            // 
            this.txtObvValores.EnterMoveNextControl = true;
            this.txtObvValores.Location = new System.Drawing.Point(85, 182);
            this.txtObvValores.Name = "txtObvValores";
            this.txtObvValores.Size = new System.Drawing.Size(175, 20);
            this.txtObvValores.TabIndex = 12;
            this.txtObvValores.Enter += new System.EventHandler(this.control_Enter);
            this.txtObvValores.Leave += new System.EventHandler(this.control_Leave);
            // 
            // btnIngresarValor
            // 
            this.btnIngresarValor.Location = new System.Drawing.Point(97, 215);
            this.btnIngresarValor.Name = "btnIngresarValor";
            this.btnIngresarValor.Size = new System.Drawing.Size(75, 23);
            this.btnIngresarValor.TabIndex = 13;
            this.btnIngresarValor.Text = "Ingresar";
            this.btnIngresarValor.Click += new System.EventHandler(this.btnIngresarValor_Click);
            // 
            // popupImputacionComprobante
            // 
            this.popupImputacionComprobante.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.popupImputacionComprobante.Controls.Add(this.labelControl17);
            this.popupImputacionComprobante.Controls.Add(this.txtSubtotal);
            this.popupImputacionComprobante.Controls.Add(this.labelControl18);
            this.popupImputacionComprobante.Controls.Add(this.txtIVA);
            this.popupImputacionComprobante.Controls.Add(this.labelControl19);
            this.popupImputacionComprobante.Controls.Add(this.txtPercIVA);
            this.popupImputacionComprobante.Controls.Add(this.labelControl20);
            this.popupImputacionComprobante.Controls.Add(this.txtPercIIBB);
            this.popupImputacionComprobante.Controls.Add(this.labelControl21);
            this.popupImputacionComprobante.Controls.Add(this.txtPercIG);
            this.popupImputacionComprobante.Controls.Add(this.labelControl22);
            this.popupImputacionComprobante.Controls.Add(this.txtTotal);
            this.popupImputacionComprobante.Controls.Add(this.btnCancelarImputacion);
            this.popupImputacionComprobante.Controls.Add(this.btnBorrarImputacion);
            this.popupImputacionComprobante.Controls.Add(this.btnIngresarImputacion);
            this.popupImputacionComprobante.Location = new System.Drawing.Point(240, 110);
            this.popupImputacionComprobante.Name = "popupImputacionComprobante";
            this.popupImputacionComprobante.Size = new System.Drawing.Size(290, 215);
            this.popupImputacionComprobante.TabIndex = 6;
            this.popupImputacionComprobante.Visible = false;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(10, 13);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(85, 13);
            this.labelControl17.TabIndex = 0;
            this.labelControl17.Text = "SubTotal";
            // 
            // txtSubtotal
            // 
            this.txtSubtotal.Enabled = false;
            this.txtSubtotal.Location = new System.Drawing.Point(100, 10);
            this.txtSubtotal.Name = "txtSubtotal";
            this.txtSubtotal.Properties.DisplayFormat.FormatString = "f2";
            this.txtSubtotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtSubtotal.Properties.ReadOnly = true;
            this.txtSubtotal.Size = new System.Drawing.Size(180, 20);
            this.txtSubtotal.TabIndex = 1;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(10, 39);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(85, 13);
            this.labelControl18.TabIndex = 2;
            this.labelControl18.Text = "IVA Debito Fiscal";
            // 
            // txtIVA
            // 
            this.txtIVA.Enabled = false;
            this.txtIVA.Location = new System.Drawing.Point(100, 36);
            this.txtIVA.Name = "txtIVA";
            this.txtIVA.Properties.DisplayFormat.FormatString = "f2";
            this.txtIVA.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtIVA.Properties.ReadOnly = true;
            this.txtIVA.Size = new System.Drawing.Size(180, 20);
            this.txtIVA.TabIndex = 3;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(10, 65);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(85, 13);
            this.labelControl19.TabIndex = 4;
            this.labelControl19.Text = "IVA Percepción";
            // 
            // txtPercIVA
            // 
            this.txtPercIVA.Enabled = false;
            this.txtPercIVA.Location = new System.Drawing.Point(100, 62);
            this.txtPercIVA.Name = "txtPercIVA";
            this.txtPercIVA.Properties.DisplayFormat.FormatString = "f2";
            this.txtPercIVA.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPercIVA.Properties.ReadOnly = true;
            this.txtPercIVA.Size = new System.Drawing.Size(180, 20);
            this.txtPercIVA.TabIndex = 5;
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(10, 91);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(85, 13);
            this.labelControl20.TabIndex = 6;
            this.labelControl20.Text = "IIBB Percepción";
            // 
            // txtPercIIBB
            // 
            this.txtPercIIBB.Enabled = false;
            this.txtPercIIBB.Location = new System.Drawing.Point(100, 88);
            this.txtPercIIBB.Name = "txtPercIIBB";
            this.txtPercIIBB.Properties.DisplayFormat.FormatString = "f2";
            this.txtPercIIBB.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPercIIBB.Properties.ReadOnly = true;
            this.txtPercIIBB.Size = new System.Drawing.Size(180, 20);
            this.txtPercIIBB.TabIndex = 7;
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(10, 117);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(85, 13);
            this.labelControl21.TabIndex = 8;
            this.labelControl21.Text = "IG Percepción";
            // 
            // txtPercIG
            // 
            this.txtPercIG.Enabled = false;
            this.txtPercIG.Location = new System.Drawing.Point(100, 114);
            this.txtPercIG.Name = "txtPercIG";
            this.txtPercIG.Properties.DisplayFormat.FormatString = "f2";
            this.txtPercIG.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPercIG.Properties.ReadOnly = true;
            this.txtPercIG.Size = new System.Drawing.Size(180, 20);
            this.txtPercIG.TabIndex = 9;
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(10, 143);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(85, 13);
            this.labelControl22.TabIndex = 10;
            this.labelControl22.Text = "Total";
            // 
            // txtTotal
            // 
            this.txtTotal.Location = new System.Drawing.Point(100, 140);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Properties.DisplayFormat.FormatString = "f2";
            this.txtTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtTotal.Properties.Mask.EditMask = "f2";
            this.txtTotal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtTotal.Size = new System.Drawing.Size(180, 20);
            this.txtTotal.TabIndex = 11;
            this.txtTotal.Enter += new System.EventHandler(this.control_Enter);
            this.txtTotal.Leave += new System.EventHandler(this.control_Leave);
            // 
            // btnCancelarImputacion
            // 
            this.btnCancelarImputacion.CausesValidation = false;
            this.btnCancelarImputacion.Location = new System.Drawing.Point(10, 178);
            this.btnCancelarImputacion.Name = "btnCancelarImputacion";
            this.btnCancelarImputacion.Size = new System.Drawing.Size(80, 23);
            this.btnCancelarImputacion.TabIndex = 12;
            this.btnCancelarImputacion.Text = "Cancelar";
            this.btnCancelarImputacion.Click += new System.EventHandler(this.btnCancelarImputacion_Click);
            // 
            // btnBorrarImputacion
            // 
            this.btnBorrarImputacion.CausesValidation = false;
            this.btnBorrarImputacion.Location = new System.Drawing.Point(105, 178);
            this.btnBorrarImputacion.Name = "btnBorrarImputacion";
            this.btnBorrarImputacion.Size = new System.Drawing.Size(80, 23);
            this.btnBorrarImputacion.TabIndex = 13;
            this.btnBorrarImputacion.Text = "Borrar";
            this.btnBorrarImputacion.Click += new System.EventHandler(this.btnBorrarImputacion_Click);
            // 
            // btnIngresarImputacion
            // 
            this.btnIngresarImputacion.Location = new System.Drawing.Point(200, 178);
            this.btnIngresarImputacion.Name = "btnIngresarImputacion";
            this.btnIngresarImputacion.Size = new System.Drawing.Size(80, 23);
            this.btnIngresarImputacion.TabIndex = 14;
            this.btnIngresarImputacion.Text = "Ingresar";
            this.btnIngresarImputacion.Click += new System.EventHandler(this.btnIngresarImputacion_Click);
            // 
            // popupAnticipo
            // 
            this.popupAnticipo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.popupAnticipo.CloseOnOuterMouseClick = false;
            this.popupAnticipo.Controls.Add(this.labelControl23);
            this.popupAnticipo.Controls.Add(this.comboCarpeta);
            this.popupAnticipo.Controls.Add(this.labelControl24);
            this.popupAnticipo.Controls.Add(this.txtImporteAnticipo);
            this.popupAnticipo.Controls.Add(this.btnIngresarAnticipo);
            this.popupAnticipo.Location = new System.Drawing.Point(250, 160);
            this.popupAnticipo.Name = "popupAnticipo";
            this.popupAnticipo.ShowCloseButton = true;
            this.popupAnticipo.Size = new System.Drawing.Size(270, 120);
            this.popupAnticipo.TabIndex = 7;
            this.popupAnticipo.Visible = false;
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(5, 27);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(75, 13);
            this.labelControl23.TabIndex = 0;
            this.labelControl23.Text = "Carpeta";
            // 
            // comboCarpeta
            // 
            this.comboCarpeta.EnterMoveNextControl = true;
            this.comboCarpeta.Location = new System.Drawing.Point(85, 24);
            this.comboCarpeta.Name = "comboCarpeta";
            this.comboCarpeta.Properties.DisplayMember = "Carpeta";
            this.comboCarpeta.Properties.NullText = "";
            this.comboCarpeta.Properties.ValueMember = "Carpeta";
            this.comboCarpeta.Properties.View = this.gridView6;
            this.comboCarpeta.Size = new System.Drawing.Size(175, 20);
            this.comboCarpeta.TabIndex = 1;
            this.comboCarpeta.EditValueChanged += new System.EventHandler(this.comboCarpeta_EditValueChanged);
            this.comboCarpeta.Enter += new System.EventHandler(this.control_Enter);
            this.comboCarpeta.Leave += new System.EventHandler(this.control_Leave);
            // 
            // gridView6
            // 
            this.gridView6.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn12,
            this.gridColumn13});
            this.gridView6.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView6.Name = "gridView6";
            this.gridView6.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView6.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Carpeta";
            this.gridColumn12.FieldName = "Carpeta";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 0;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Cliente";
            this.gridColumn13.FieldName = "NombreAgente";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 1;
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(5, 54);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(75, 13);
            this.labelControl24.TabIndex = 2;
            this.labelControl24.Text = "Importe";
            // 
            // txtImporteAnticipo
            // 
            this.txtImporteAnticipo.EnterMoveNextControl = true;
            this.txtImporteAnticipo.Location = new System.Drawing.Point(85, 51);
            this.txtImporteAnticipo.Name = "txtImporteAnticipo";
            this.txtImporteAnticipo.Properties.DisplayFormat.FormatString = "f2";
            this.txtImporteAnticipo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtImporteAnticipo.Properties.Mask.EditMask = "f2";
            this.txtImporteAnticipo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtImporteAnticipo.Size = new System.Drawing.Size(175, 20);
            this.txtImporteAnticipo.TabIndex = 3;
            this.txtImporteAnticipo.Enter += new System.EventHandler(this.control_Enter);
            this.txtImporteAnticipo.Leave += new System.EventHandler(this.control_Leave);
            // 
            // btnIngresarAnticipo
            // 
            this.btnIngresarAnticipo.Location = new System.Drawing.Point(97, 85);
            this.btnIngresarAnticipo.Name = "btnIngresarAnticipo";
            this.btnIngresarAnticipo.Size = new System.Drawing.Size(75, 23);
            this.btnIngresarAnticipo.TabIndex = 4;
            this.btnIngresarAnticipo.Text = "Ingresar";
            this.btnIngresarAnticipo.Click += new System.EventHandler(this.btnIngresarAnticipo_Click);
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // frmCobranzas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.popupImputacionComprobante);
            this.Controls.Add(this.popupAnticipo);
            this.Controls.Add(this.popupAgregarValor);
            this.Controls.Add(this.cmdCancelar);
            this.Controls.Add(this.cmdGuardar);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "frmCobranzas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Recibo de Cobranza";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLetraComprobante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSucursal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaComprobante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaAsiento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFechaAsiento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlValores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCompImpagos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCompAImputar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAnticipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalAnt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupAgregarValor)).EndInit();
            this.popupAgregarValor.ResumeLayout(false);
            this.popupAgregarValor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboFormaPago.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboEntidad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkALaOrden.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFechaValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImporte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObvValores.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupImputacionComprobante)).EndInit();
            this.popupImputacionComprobante.ResumeLayout(false);
            this.popupImputacionComprobante.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubtotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIVA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPercIVA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPercIIBB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPercIG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupAnticipo)).EndInit();
            this.popupAnticipo.ResumeLayout(false);
            this.popupAnticipo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboCarpeta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImporteAnticipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.validadorAgregarValores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditCliente;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtLetraComprobante;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtSucursal;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtNumero;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.DateEdit dateEditFechaComprobante;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.DateEdit dateEditFechaAsiento;
        private DevExpress.XtraEditors.CheckEdit checkEditFechaAsiento;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.SimpleButton btnAgregarValor;
        private DevExpress.XtraEditors.SimpleButton btnEditarValor;
        private DevExpress.XtraEditors.SimpleButton btnEliminarValor;
        private DevExpress.XtraGrid.GridControl gridControlValores;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraGrid.GridControl gridControlCompImpagos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraGrid.GridControl gridControlCompAImputar;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraEditors.SimpleButton btnAgregarAnticipo;
        private DevExpress.XtraEditors.SimpleButton btnEditarAnticipo;
        private DevExpress.XtraEditors.SimpleButton btnBorrarAnticipo;
        private DevExpress.XtraGrid.GridControl gridControlAnticipo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl lblTotalValores;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit txtTotalAnt;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl lblTotalControl;
        private DevExpress.XtraEditors.SimpleButton cmdGuardar;
        private DevExpress.XtraEditors.SimpleButton cmdCancelar;
        private DevExpress.XtraBars.PopupControlContainer popupAgregarValor;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.ComboBoxEdit comboFormaPago;
        internal DevExpress.XtraEditors.LabelControl labelEntidad;
        internal DevExpress.XtraEditors.GridLookUpEdit comboEntidad;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        internal DevExpress.XtraEditors.TextEdit txtNumeroValor;
        internal DevExpress.XtraEditors.CheckEdit checkALaOrden;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        internal DevExpress.XtraEditors.DateEdit txtFechaValor;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit txtImporte;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit txtObvValores;
        private DevExpress.XtraEditors.SimpleButton btnIngresarValor;
        private DevExpress.XtraBars.PopupControlContainer popupImputacionComprobante;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit txtSubtotal;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.TextEdit txtIVA;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.TextEdit txtPercIVA;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.TextEdit txtPercIIBB;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.TextEdit txtPercIG;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.TextEdit txtTotal;
        private DevExpress.XtraEditors.SimpleButton btnCancelarImputacion;
        private DevExpress.XtraEditors.SimpleButton btnBorrarImputacion;
        private DevExpress.XtraEditors.SimpleButton btnIngresarImputacion;
        private DevExpress.XtraBars.PopupControlContainer popupAnticipo;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.GridLookUpEdit comboCarpeta;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.TextEdit txtImporteAnticipo;
        private DevExpress.XtraEditors.SimpleButton btnIngresarAnticipo;
        internal DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider validadorAgregarValores;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider errorProvider;
    }
}
