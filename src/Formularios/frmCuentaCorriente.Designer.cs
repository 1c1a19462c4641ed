namespace Alpha.Contable.Complementos.Formularios
{
    partial class frmCuentaCorriente
    {
        private System.ComponentModel.IContainer components = null;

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
            this.rbControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.bbiSalir = new DevExpress.XtraBars.BarButtonItem();
            this.bbiFechaDesde = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.bbiFechaHasta = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.bbiActualizar = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSoloAdeudados = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.bbiIncluirTotalCero = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.bbiIncluirAnticiposSinFacturar = new DevExpress.XtraBars.BarEditItem();
            this.bsiFecha = new DevExpress.XtraBars.BarSubItem();
            this.bbiMesEnCurso = new DevExpress.XtraBars.BarButtonItem();
            this.bbiMesAnterior = new DevExpress.XtraBars.BarButtonItem();
            this.bbiTresUltimosMeses = new DevExpress.XtraBars.BarButtonItem();
            this.bbiAñoEnCurso = new DevExpress.XtraBars.BarButtonItem();
            this.bbiDoceUltimosMeses = new DevExpress.XtraBars.BarButtonItem();
            this.bbiColores = new DevExpress.XtraBars.BarButtonItem();
            this.bbiPanelBusqueda = new DevExpress.XtraBars.BarButtonItem();
            this.beiComprobantes = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemRadioGroup1 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.beiSaldoAnterior = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.rpCuentaCorriente = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgCuentaCorriente = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpCuentaSeleccionada = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgPeriodo = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.vistaCuentasCorrientes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCUIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSaldo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.vistaCuentaSeleccionada = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCarpeta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComprobante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImporte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPagos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSaldoComprobante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSaldo2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCAE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelSaldo = new DevExpress.XtraEditors.LabelControl();
            this.labelSaldoTotal = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.rbControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vistaCuentasCorrientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vistaCuentaSeleccionada)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // rbControl
            // 
            this.rbControl.AllowMinimizeRibbon = false;
            this.rbControl.ApplicationButtonText = null;
            this.rbControl.ExpandCollapseItem.Id = 0;
            this.rbControl.ExpandCollapseItem.Name = "";
            this.rbControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.rbControl.ExpandCollapseItem,
            this.bbiSalir,
            this.bbiFechaDesde,
            this.bbiFechaHasta,
            this.bbiActualizar,
            this.bbiSoloAdeudados,
            this.bbiIncluirTotalCero,
            this.bbiIncluirAnticiposSinFacturar,
            this.bsiFecha,
            this.bbiMesEnCurso,
            this.bbiMesAnterior,
            this.bbiTresUltimosMeses,
            this.bbiAñoEnCurso,
            this.bbiDoceUltimosMeses,
            this.bbiColores,
            this.bbiPanelBusqueda,
            this.beiComprobantes,
            this.beiSaldoAnterior});
            this.rbControl.Location = new System.Drawing.Point(0, 0);
            this.rbControl.MaxItemId = 26;
            this.rbControl.Name = "rbControl";
            this.rbControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rpCuentaCorriente,
            this.rpCuentaSeleccionada});
            this.rbControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repositoryItemDateEdit2,
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2,
            this.repositoryItemCheckEdit3,
            this.repositoryItemCheckEdit4,
            this.repositoryItemRadioGroup1,
            this.repositoryItemTextEdit1});
            this.rbControl.SelectedPage = this.rpCuentaSeleccionada;
            this.rbControl.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbControl.ShowToolbarCustomizeItem = false;
            this.rbControl.Size = new System.Drawing.Size(1134, 143);
            this.rbControl.Toolbar.ShowCustomizeItem = false;
            this.rbControl.TransparentEditors = true;
            // 
            // bbiSalir
            // 
            this.bbiSalir.Caption = "Salir";
            this.bbiSalir.Id = 1;
            this.bbiSalir.LargeImageIndex = 8;
            this.bbiSalir.Name = "bbiSalir";
            this.bbiSalir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSalir_ItemClick);
            // 
            // bbiFechaDesde
            // 
            this.bbiFechaDesde.Caption = "Desde";
            this.bbiFechaDesde.Edit = this.repositoryItemDateEdit1;
            this.bbiFechaDesde.Id = 2;
            this.bbiFechaDesde.Name = "bbiFechaDesde";
            this.bbiFechaDesde.Width = 100;
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            this.repositoryItemDateEdit1.UseParentBackground = true;
            this.repositoryItemDateEdit1.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // bbiFechaHasta
            // 
            this.bbiFechaHasta.Caption = "Hasta";
            this.bbiFechaHasta.Edit = this.repositoryItemDateEdit2;
            this.bbiFechaHasta.Id = 3;
            this.bbiFechaHasta.Name = "bbiFechaHasta";
            this.bbiFechaHasta.Width = 100;
            // 
            // repositoryItemDateEdit2
            // 
            this.repositoryItemDateEdit2.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            this.repositoryItemDateEdit2.UseParentBackground = true;
            this.repositoryItemDateEdit2.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // bbiActualizar
            // 
            this.bbiActualizar.Caption = "Actualizar";
            this.bbiActualizar.Id = 4;
            this.bbiActualizar.LargeImageIndex = 3;
            this.bbiActualizar.Name = "bbiActualizar";
            this.bbiActualizar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiActualizar_ItemClick);
            // 
            // bbiSoloAdeudados
            // 
            this.bbiSoloAdeudados.Caption = "Solo Deudas                            ";
            this.bbiSoloAdeudados.Edit = this.repositoryItemCheckEdit1;
            this.bbiSoloAdeudados.EditValue = false;
            this.bbiSoloAdeudados.Id = 5;
            this.bbiSoloAdeudados.Name = "bbiSoloAdeudados";
            this.bbiSoloAdeudados.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSoloAdeudados_ItemClick);
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.UseParentBackground = true;
            // 
            // bbiIncluirTotalCero
            // 
            this.bbiIncluirTotalCero.Caption = "Incluir Comprobantes En Cero";
            this.bbiIncluirTotalCero.Edit = this.repositoryItemCheckEdit3;
            this.bbiIncluirTotalCero.EditValue = false;
            this.bbiIncluirTotalCero.Id = 6;
            this.bbiIncluirTotalCero.Name = "bbiIncluirTotalCero";
            this.bbiIncluirTotalCero.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiIncluirTotalCero_ItemClick);
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            this.repositoryItemCheckEdit3.UseParentBackground = true;
            // 
            // bbiIncluirAnticiposSinFacturar
            // 
            this.bbiIncluirAnticiposSinFacturar.Caption = "Incluir Anticipos Sin Facturar  ";
            this.bbiIncluirAnticiposSinFacturar.Edit = this.repositoryItemCheckEdit3;
            this.bbiIncluirAnticiposSinFacturar.EditValue = false;
            this.bbiIncluirAnticiposSinFacturar.Id = 7;
            this.bbiIncluirAnticiposSinFacturar.Name = "bbiIncluirAnticiposSinFacturar";
            this.bbiIncluirAnticiposSinFacturar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiIncluirAnticiposSinFacturar_ItemClick);
            // 
            // bsiFecha
            // 
            this.bsiFecha.Caption = "Fecha";
            this.bsiFecha.Hint = "Filtros de Fechas Fijas";
            this.bsiFecha.Id = 9;
            this.bsiFecha.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiMesEnCurso),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiMesAnterior),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiTresUltimosMeses),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiAñoEnCurso),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiDoceUltimosMeses)});
            this.bsiFecha.Name = "bsiFecha";
            // 
            // bbiMesEnCurso
            // 
            this.bbiMesEnCurso.Caption = "Mes en Curso";
            this.bbiMesEnCurso.Id = 10;
            this.bbiMesEnCurso.Name = "bbiMesEnCurso";
            this.bbiMesEnCurso.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiMesEnCurso_ItemClick);
            // 
            // bbiMesAnterior
            // 
            this.bbiMesAnterior.Caption = "Mes Anterior";
            this.bbiMesAnterior.Id = 11;
            this.bbiMesAnterior.Name = "bbiMesAnterior";
            this.bbiMesAnterior.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiMesAnterior_ItemClick);
            // 
            // bbiTresUltimosMeses
            // 
            this.bbiTresUltimosMeses.Caption = "Tres Últimos Meses";
            this.bbiTresUltimosMeses.Id = 12;
            this.bbiTresUltimosMeses.Name = "bbiTresUltimosMeses";
            this.bbiTresUltimosMeses.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiTresUltimosMeses_ItemClick);
            // 
            // bbiAñoEnCurso
            // 
            this.bbiAñoEnCurso.Caption = "Año en Curso";
            this.bbiAñoEnCurso.Id = 13;
            this.bbiAñoEnCurso.Name = "bbiAñoEnCurso";
            this.bbiAñoEnCurso.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAñoEnCurso_ItemClick);
            // 
            // bbiDoceUltimosMeses
            // 
            this.bbiDoceUltimosMeses.Caption = "Doce Últimos Meses";
            this.bbiDoceUltimosMeses.Id = 14;
            this.bbiDoceUltimosMeses.Name = "bbiDoceUltimosMeses";
            this.bbiDoceUltimosMeses.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiDoceUltimosMeses_ItemClick);
            // 
            // bbiColores
            // 
            this.bbiColores.Caption = "Colores";
            this.bbiColores.Id = 21;
            this.bbiColores.Name = "bbiColores";
            this.bbiColores.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiColores_ItemClick);
            // 
            // bbiPanelBusqueda
            // 
            this.bbiPanelBusqueda.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.bbiPanelBusqueda.Caption = "Buscar (F6)";
            this.bbiPanelBusqueda.Id = 22;
            this.bbiPanelBusqueda.Name = "bbiPanelBusqueda";
            this.bbiPanelBusqueda.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiPanelBusqueda_ItemClick);
            // 
            // beiComprobantes
            // 
            this.beiComprobantes.Caption = "Comprobantes";
            this.beiComprobantes.Edit = this.repositoryItemRadioGroup1;
            this.beiComprobantes.EditHeight = 150;
            this.beiComprobantes.Id = 23;
            this.beiComprobantes.Name = "beiComprobantes";
            this.beiComprobantes.Width = 250;
            // 
            // repositoryItemRadioGroup1
            // 
            this.repositoryItemRadioGroup1.Columns = 1;
            this.repositoryItemRadioGroup1.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Todos"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(24, "Facturas/Notas de Credito/Debito (Ventas)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(25, "Recibos/Anticipos (Cobranzas)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(80, "Rendiciones de Gastos (Rendición Interna)")});
            this.repositoryItemRadioGroup1.Name = "repositoryItemRadioGroup1";
            this.repositoryItemRadioGroup1.UseParentBackground = true;
            // 
            // beiSaldoAnterior
            // 
            this.beiSaldoAnterior.Caption = "Saldo";
            this.beiSaldoAnterior.Edit = this.repositoryItemTextEdit1;
            this.beiSaldoAnterior.Id = 24;
            this.beiSaldoAnterior.Name = "beiSaldoAnterior";
            this.beiSaldoAnterior.Width = 100;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.Appearance.Options.UseTextOptions = true;
            this.repositoryItemTextEdit1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.DisplayFormat.FormatString = "f2";
            this.repositoryItemTextEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit1.Mask.EditMask = "f2";
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.repositoryItemTextEdit1.ReadOnly = true;
            this.repositoryItemTextEdit1.UseParentBackground = true;
            // 
            // rpCuentaCorriente
            // 
            this.rpCuentaCorriente.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgCuentaCorriente});
            this.rpCuentaCorriente.Name = "rpCuentaCorriente";
            this.rpCuentaCorriente.Text = "Cuenta Corriente";
            // 
            // rpgCuentaCorriente
            // 
            this.rpgCuentaCorriente.ItemLinks.Add(this.bbiPanelBusqueda);
            this.rpgCuentaCorriente.ItemLinks.Add(this.bbiSalir);
            this.rpgCuentaCorriente.Name = "rpgCuentaCorriente";
            // 
            // rpCuentaSeleccionada
            // 
            this.rpCuentaSeleccionada.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgPeriodo,
            this.ribbonPageGroup3,
            this.ribbonPageGroup2,
            this.ribbonPageGroup1,
            this.ribbonPageGroup4});
            this.rpCuentaSeleccionada.Name = "rpCuentaSeleccionada";
            this.rpCuentaSeleccionada.Text = "rpCuentaSeleccionada";
            this.rpCuentaSeleccionada.Visible = false;
            // 
            // rpgPeriodo
            // 
            this.rpgPeriodo.ItemLinks.Add(this.bbiFechaDesde);
            this.rpgPeriodo.ItemLinks.Add(this.bbiFechaHasta);
            this.rpgPeriodo.Name = "rpgPeriodo";
            this.rpgPeriodo.Text = "Periodo";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.bsiFecha);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.bbiPanelBusqueda);
            this.ribbonPageGroup2.ItemLinks.Add(this.bbiSoloAdeudados, true);
            this.ribbonPageGroup2.ItemLinks.Add(this.bbiIncluirTotalCero);
            this.ribbonPageGroup2.ItemLinks.Add(this.bbiIncluirAnticiposSinFacturar);
            this.ribbonPageGroup2.ItemLinks.Add(this.beiComprobantes);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.bbiActualizar);
            this.ribbonPageGroup1.ItemLinks.Add(this.bbiColores);
            this.ribbonPageGroup1.ItemLinks.Add(this.bbiSalir);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.beiSaldoAnterior);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "Saldo Anterior";
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // repositoryItemCheckEdit4
            // 
            this.repositoryItemCheckEdit4.AutoHeight = false;
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.Location = new System.Drawing.Point(12, 12);
            this.gridControl1.MainView = this.vistaCuentasCorrientes;
            this.gridControl1.MenuManager = this.rbControl;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1110, 545);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.vistaCuentasCorrientes,
            this.vistaCuentaSeleccionada});
            // 
            // vistaCuentasCorrientes
            // 
            this.vistaCuentasCorrientes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNombre,
            this.colCUIT,
            this.colSaldo});
            this.vistaCuentasCorrientes.GridControl = this.gridControl1;
            this.vistaCuentasCorrientes.Name = "vistaCuentasCorrientes";
            this.vistaCuentasCorrientes.OptionsBehavior.Editable = false;
            this.vistaCuentasCorrientes.OptionsCustomization.AllowFilter = false;
            this.vistaCuentasCorrientes.OptionsCustomization.AllowGroup = false;
            this.vistaCuentasCorrientes.OptionsView.ColumnAutoWidth = false;
            this.vistaCuentasCorrientes.OptionsView.ShowGroupPanel = false;
            // 
            // colNombre
            // 
            this.colNombre.Caption = "Nombre";
            this.colNombre.FieldName = "Nombre";
            this.colNombre.Name = "colNombre";
            this.colNombre.Visible = true;
            this.colNombre.VisibleIndex = 0;
            this.colNombre.Width = 200;
            // 
            // colCUIT
            // 
            this.colCUIT.Caption = "CUIT";
            this.colCUIT.FieldName = "Documento_Numero";
            this.colCUIT.Name = "colCUIT";
            this.colCUIT.Visible = true;
            this.colCUIT.VisibleIndex = 1;
            this.colCUIT.Width = 200;
            // 
            // colSaldo
            // 
            this.colSaldo.Caption = "Saldo";
            this.colSaldo.DisplayFormat.FormatString = "f2";
            this.colSaldo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSaldo.FieldName = "Saldo_Periodo";
            this.colSaldo.Name = "colSaldo";
            this.colSaldo.Visible = true;
            this.colSaldo.VisibleIndex = 2;
            this.colSaldo.Width = 200;
            // 
            // vistaCuentaSeleccionada
            // 
            this.vistaCuentaSeleccionada.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCarpeta,
            this.colFecha,
            this.colComprobante,
            this.colNumero,
            this.colImporte,
            this.colPagos,
            this.colSaldoComprobante,
            this.colSaldo2,
            this.colCAE});
            this.vistaCuentaSeleccionada.GridControl = this.gridControl1;
            this.vistaCuentaSeleccionada.Name = "vistaCuentaSeleccionada";
            this.vistaCuentaSeleccionada.OptionsBehavior.Editable = false;
            this.vistaCuentaSeleccionada.OptionsView.ShowGroupPanel = false;
            // 
            // colCarpeta
            // 
            this.colCarpeta.Caption = "Carpeta";
            this.colCarpeta.FieldName = "Carpeta";
            this.colCarpeta.Name = "colCarpeta";
            this.colCarpeta.Visible = true;
            this.colCarpeta.VisibleIndex = 0;
            // 
            // colFecha
            // 
            this.colFecha.Caption = "Fecha";
            this.colFecha.FieldName = "F_Comprobante";
            this.colFecha.Name = "colFecha";
            this.colFecha.Visible = true;
            this.colFecha.VisibleIndex = 1;
            // 
            // colComprobante
            // 
            this.colComprobante.Caption = "Comprobante";
            this.colComprobante.FieldName = "ComprobanteNombre";
            this.colComprobante.Name = "colComprobante";
            this.colComprobante.Visible = true;
            this.colComprobante.VisibleIndex = 3;
            // 
            // colNumero
            // 
            this.colNumero.Caption = "Numero";
            this.colNumero.FieldName = "Identificacion_Comprobante";
            this.colNumero.Name = "colNumero";
            this.colNumero.Visible = true;
            this.colNumero.VisibleIndex = 2;
            // 
            // colImporte
            // 
            this.colImporte.Caption = "Importe";
            this.colImporte.DisplayFormat.FormatString = "f2";
            this.colImporte.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colImporte.FieldName = "Total";
            this.colImporte.Name = "colImporte";
            this.colImporte.Visible = true;
            this.colImporte.VisibleIndex = 4;
            // 
            // colPagos
            // 
            this.colPagos.Caption = "Pagos";
            this.colPagos.DisplayFormat.FormatString = "f2";
            this.colPagos.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPagos.FieldName = "Total_Pagado";
            this.colPagos.Name = "colPagos";
            this.colPagos.Visible = true;
            this.colPagos.VisibleIndex = 5;
            // 
            // colSaldoComprobante
            // 
            this.colSaldoComprobante.Caption = "Saldo Comprobante";
            this.colSaldoComprobante.DisplayFormat.FormatString = "f2";
            this.colSaldoComprobante.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSaldoComprobante.FieldName = "Saldo_Comprobante";
            this.colSaldoComprobante.Name = "colSaldoComprobante";
            this.colSaldoComprobante.Visible = true;
            this.colSaldoComprobante.VisibleIndex = 6;
            // 
            // colSaldo2
            // 
            this.colSaldo2.Caption = "Saldo";
            this.colSaldo2.DisplayFormat.FormatString = "f2";
            this.colSaldo2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSaldo2.FieldName = "Saldo";
            this.colSaldo2.Name = "colSaldo2";
            this.colSaldo2.OptionsColumn.AllowEdit = false;
            this.colSaldo2.OptionsColumn.ReadOnly = true;
            this.colSaldo2.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colSaldo2.Visible = true;
            this.colSaldo2.VisibleIndex = 7;
            // 
            // colCAE
            // 
            this.colCAE.Caption = "CAE";
            this.colCAE.FieldName = "FacturaElectronica";
            this.colCAE.Name = "colCAE";
            this.colCAE.Visible = true;
            this.colCAE.VisibleIndex = 8;
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelSaldo);
            this.panelControl1.Controls.Add(this.labelSaldoTotal);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Location = new System.Drawing.Point(0, 563);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1134, 37);
            this.panelControl1.TabIndex = 3;
            this.panelControl1.Visible = false;
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Location = new System.Drawing.Point(838, 9);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(40, 16);
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Text = "Saldo:";
            // 
            // labelSaldo
            // 
            this.labelSaldo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelSaldo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSaldo.Location = new System.Drawing.Point(884, 9);
            this.labelSaldo.Name = "labelSaldo";
            this.labelSaldo.Size = new System.Drawing.Size(75, 16);
            this.labelSaldo.TabIndex = 2;
            this.labelSaldo.Text = "labelControl2";
            // 
            // labelSaldoTotal
            // 
            this.labelSaldoTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelSaldoTotal.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSaldoTotal.Location = new System.Drawing.Point(1047, 9);
            this.labelSaldoTotal.Name = "labelSaldoTotal";
            this.labelSaldoTotal.Size = new System.Drawing.Size(75, 16);
            this.labelSaldoTotal.TabIndex = 1;
            this.labelSaldoTotal.Text = "labelControl2";
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Location = new System.Drawing.Point(965, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(76, 16);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Saldo Total:";
            // 
            // frmCuentaCorriente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1134, 600);
            this.ControlBox = false;
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.rbControl);
            this.Controls.Add(this.gridControl1);
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(600, 400);
            this.Name = "frmCuentaCorriente";
            this.ShowInTaskbar = false;
            this.Text = "Cuenta Corriente";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCuentaCorriente_FormClosing);
            this.Load += new System.EventHandler(this.frmCuentaCorriente_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCuentaCorriente_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.rbControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vistaCuentasCorrientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vistaCuentaSeleccionada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl rbControl;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpCuentaCorriente;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgCuentaCorriente;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView vistaCuentasCorrientes;
        private DevExpress.XtraBars.BarButtonItem bbiSalir;
        private DevExpress.XtraBars.BarEditItem bbiFechaDesde;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem bbiFechaHasta;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraBars.BarButtonItem bbiActualizar;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpCuentaSeleccionada;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgPeriodo;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraGrid.Columns.GridColumn colNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colCUIT;
        private DevExpress.XtraGrid.Columns.GridColumn colSaldo;
        private DevExpress.XtraGrid.Views.Grid.GridView vistaCuentaSeleccionada;
        private DevExpress.XtraGrid.Columns.GridColumn colCarpeta;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha;
        private DevExpress.XtraGrid.Columns.GridColumn colComprobante;
        private DevExpress.XtraGrid.Columns.GridColumn colNumero;
        private DevExpress.XtraGrid.Columns.GridColumn colImporte;
        private DevExpress.XtraGrid.Columns.GridColumn colPagos;
        private DevExpress.XtraGrid.Columns.GridColumn colSaldoComprobante;
        private DevExpress.XtraGrid.Columns.GridColumn colSaldo2;
        private DevExpress.XtraGrid.Columns.GridColumn colCAE;
        private DevExpress.XtraBars.BarEditItem bbiSoloAdeudados;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraBars.BarEditItem bbiIncluirTotalCero;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraBars.BarEditItem bbiIncluirAnticiposSinFacturar;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarSubItem bsiFecha;
        private DevExpress.XtraBars.BarButtonItem bbiMesEnCurso;
        private DevExpress.XtraBars.BarButtonItem bbiMesAnterior;
        private DevExpress.XtraBars.BarButtonItem bbiTresUltimosMeses;
        private DevExpress.XtraBars.BarButtonItem bbiAñoEnCurso;
        private DevExpress.XtraBars.BarButtonItem bbiDoceUltimosMeses;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelSaldoTotal;
        private DevExpress.XtraBars.BarButtonItem bbiColores;
        private DevExpress.XtraBars.BarButtonItem bbiPanelBusqueda;
        private DevExpress.XtraBars.BarEditItem beiComprobantes;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelSaldo;
        private DevExpress.XtraBars.BarEditItem beiSaldoAnterior;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
    }
}
