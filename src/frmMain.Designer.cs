namespace Alpha.Contable.Complementos
{
    partial class frmMain
    {
        /// <summary>
        /// Creates the main window: the ribbon with its pages and groups, the navigation bar on the
        /// left, the shared grid, the edit popups and the status bar.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Opciones = new DevExpress.XtraNavBar.NavBarControl();
            this.nvgInformes = new DevExpress.XtraNavBar.NavBarGroup();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tssEstado = new System.Windows.Forms.ToolStripStatusLabel();
            this.nvHistoricoCheques = new DevExpress.XtraNavBar.NavBarItem();
            this.nvAgregar = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem1 = new DevExpress.XtraNavBar.NavBarItem();
            this.nvgAdministracion = new DevExpress.XtraNavBar.NavBarGroup();
            this.nvCentrosdeCostos = new DevExpress.XtraNavBar.NavBarItem();
            this.nvChequesTerceros = new DevExpress.XtraNavBar.NavBarItem();
            this.cardView1 = new DevExpress.XtraGrid.Views.Card.CardView();
            this.nvTransferencias = new DevExpress.XtraNavBar.NavBarItem();
            this.nvCarpetas = new DevExpress.XtraNavBar.NavBarItem();
            this.nvCierresMensuales = new DevExpress.XtraNavBar.NavBarItem();
            this.rpCentrosdeCostos = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgCentrosdeCostosAdministracion = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgCentrosdeCostosNavegacion = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgCentrosdeConstosImprimir = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.bbiAgregar = new DevExpress.XtraBars.BarButtonItem();
            this.rpgCentrosdeCostosDetalles = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.bbiEditar = new DevExpress.XtraBars.BarButtonItem();
            this.bbiEliminar = new DevExpress.XtraBars.BarButtonItem();
            this.bbiRefrescar = new DevExpress.XtraBars.BarButtonItem();
            this.bbiAnterior = new DevExpress.XtraBars.BarButtonItem();
            this.bbiProximo = new DevExpress.XtraBars.BarButtonItem();
            this.bbiPrintPreview = new DevExpress.XtraBars.BarButtonItem();
            this.biExportar = new DevExpress.XtraBars.BarButtonItem();
            this.bbiHome = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSave = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSaveExit = new DevExpress.XtraBars.BarButtonItem();
            this.bbiCancel = new DevExpress.XtraBars.BarButtonItem();
            this.rpCentrodeCostosx = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.Detalle = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            this.rpCentrodeCostos = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgCentrodeCostos = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgCentrodeCostosPrincipal = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpInformes = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgInformesImprimir = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.nvCierresManuales = new DevExpress.XtraNavBar.NavBarItem();
            this.rpCierresProgramados = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgCierresProgramadosPrincipal = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.nvSalir = new DevExpress.XtraNavBar.NavBarItem();
            this.nvgCierres = new DevExpress.XtraNavBar.NavBarGroup();
            this.nvUsuarios = new DevExpress.XtraNavBar.NavBarItem();
            this.nvgUsuarios = new DevExpress.XtraNavBar.NavBarGroup();
            this.nvPermisos = new DevExpress.XtraNavBar.NavBarItem();
            this.nvGruposdeUsuarios = new DevExpress.XtraNavBar.NavBarItem();
            this.rpCierresManuales = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgCierresManualesPrincipal = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpUsuarios = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgUsuariosAdministracion = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgUsuariosNavegacion = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgUsuariosImprimir = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgUsuariosDetalles = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpUsuario = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgUsuario = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgUsuarioPrincipal = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.bbiSaveG = new DevExpress.XtraBars.BarButtonItem();
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem();
            this.rpGrupos = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgGruposAdministracion = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgGruposNavegacion = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgGruposImprimir = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgGruposdetalles = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.tssUsuario = new System.Windows.Forms.ToolStripStatusLabel();
            this.rpCuentas = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgCuentasAdministracion = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgCuentasNavegacion = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgCuentasImprimir = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgCuentasDetalles = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.nvCuentas = new DevExpress.XtraNavBar.NavBarItem();
            this.rpRegimen_IG = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgRegimen_IGAdministracion = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgRegimen_IGNavegacion = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgRegimen_IGImprimir = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgRegimen_IGDetalles = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.nvRegimen_IG = new DevExpress.XtraNavBar.NavBarItem();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.rpRubro = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgRubrosAdministracion = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgRubrosNavegacion = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgRubrosImprimir = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgDetalles = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpSubRubro = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgSubRubrosAdministracion = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgSubRubrosNavegacion = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgSubRubrosImprimir = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgSubRubrosDetalles = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpDivision = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgDivisionAdministracion = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgDivisionNavegacion = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgDivisionImprimir = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgDivisionDetalles = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpSubDivision = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgSubDivisionAdministracion = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgSubDivisionNavegacion = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgSubDivisionImprimir = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgSubDivisionDetalles = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.nvDivision = new DevExpress.XtraNavBar.NavBarItem();
            this.nvSubDivision = new DevExpress.XtraNavBar.NavBarItem();
            this.nvRubro = new DevExpress.XtraNavBar.NavBarItem();
            this.nvSubRubro = new DevExpress.XtraNavBar.NavBarItem();
            this.nvgPresupuestosSeguimiento = new DevExpress.XtraNavBar.NavBarGroup();
            this.nvPresupuestos = new DevExpress.XtraNavBar.NavBarItem();
            this.rpPresupuestos = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpPresupuestosAdministracion = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpPresupuestosNavegacion = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpPresupuestosImprimir = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpPresupuestosDetalles = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.tssEmpresaActual = new System.Windows.Forms.ToolStripStatusLabel();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection();
            this.imageCollection2 = new DevExpress.Utils.ImageCollection();
            this.bbiCerrarDetalles = new DevExpress.XtraBars.BarButtonItem();
            this.nvConciliacion = new DevExpress.XtraNavBar.NavBarItem();
            this.rpConciliacionBancaria = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgConciliacionBancariaAdministracion = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgConciliacionBancariaNavegacion = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgConciliacionBancariaImprimir = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgConciliacionBancariaDetalles = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.brCheck = new DevExpress.XtraBars.BarCheckItem();
            this.nvgCajayBanco = new DevExpress.XtraNavBar.NavBarGroup();
            this.nvMovimientosBancarios = new DevExpress.XtraNavBar.NavBarItem();
            this.rpMovimientosBancarios = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.bedFechaDesde = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.bedFechaHasta = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.bedSeleccioneCuenta = new DevExpress.XtraBars.BarEditItem();
            this.rpgMovimientosBancariosFiltros = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgMovimientosBancariosImprimir = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.nvEstadosConceptos = new DevExpress.XtraNavBar.NavBarItem();
            this.nvSolicitudFondo = new DevExpress.XtraNavBar.NavBarItem();
            this.rpSolicitudFondo = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpSolicitudesdeFondoAdministracion = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpSolicitudesdeFondoNavegacion = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpSolicitudesdeFondoImprimir = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpSolicitudesdeFondoDetalles = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.nvgOrdenesdePago = new DevExpress.XtraNavBar.NavBarGroup();
            this.nvOrdenPagoSinImportes = new DevExpress.XtraNavBar.NavBarItem();
            this.nvOrdenPagoConfirmadas = new DevExpress.XtraNavBar.NavBarItem();
            this.rpOrdenPagoSinImportes = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rbOrdenPagoSinImportesAdministracion = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbOrdenPagoSinImportesNavegacion = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbOrdenPagoSinImportesImprimir = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbOrdenPagoSinImportesDetalles = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.nvIngresoManual = new DevExpress.XtraNavBar.NavBarItem();
            this.rpCarpetasManuales = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgCarpetasManualesAdministracion = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgCarpetasManualesNavegacion = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgCarpetasManualesImprimir = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgCarpetasManualesDetalles = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemDateEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemDateEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemMemoEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemDateEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.rpChequesTerceros = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgChequesTercerosImprimir = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.nvMovimientosRealizados = new DevExpress.XtraNavBar.NavBarItem();
            this.rpgMovimientosRealizadosFiltros = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgMovimientosRealizadosImprimir = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpMovimientosRealizados = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.popupControlContainer2 = new DevExpress.XtraBars.PopupControlContainer();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.pgChequesTerceros = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.categoryRowCheque = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.edrChequeCliente = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.edrChequeBanco = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.edrChequeNumero = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.edrChequeFecha = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.edrChequeImporte = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.edrChequeEstado = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.edrChequeRecibo = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.repositoryItemMemoEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemDateEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemDateEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.categoryRow3 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.colNumero = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.colBanco = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.categoryRow4 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.colCliente = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.colImporte = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.colEstado = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.colFecha = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.popupControlContainer1 = new DevExpress.XtraBars.PopupControlContainer();
            this.xtCarpetasManuales = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.pgCarpetasManuales = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.repositoryItemMemoEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemDateEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.categoryRow1 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.edrCarpeta = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.categoryRow2 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.edrCliente = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.edrNotas = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.sbCancelarEdicion = new DevExpress.XtraEditors.SimpleButton();
            this.sbGuardarEdicion = new DevExpress.XtraEditors.SimpleButton();
            this.sbEliminarEdicion = new DevExpress.XtraEditors.SimpleButton();
            this.sbCancelarEdicionCheque = new DevExpress.XtraEditors.SimpleButton();
            this.sbGuardarEdicionCheque = new DevExpress.XtraEditors.SimpleButton();
            this.cmdGuardar = new System.Windows.Forms.Button();
            this.cmdCancelar = new System.Windows.Forms.Button();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemTrackBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemTrackBar();
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.rpPrincipal = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpLiquidacionCarpetas = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgLiquidacionCarpetasAdministracion = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgLiquidacionCarpetasNavegacion = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgLiquidacionCarpetasImprimir = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgLiquidacionCarpetasDetalles = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.nvLiquidacionCarpetas = new DevExpress.XtraNavBar.NavBarItem();
            this.nvPagosCancelaciones = new DevExpress.XtraNavBar.NavBarItem();
            this.popupControlContainer3 = new DevExpress.XtraBars.PopupControlContainer();
            this.xtraTabControl3 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.propertyGridControl1 = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.repositoryItemMemoEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemDateEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.categoryRow5 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.editorRow1 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.categoryRow6 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.editorRow2 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow3 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.nvChequesPropiosSM = new DevExpress.XtraNavBar.NavBarItem();
            this.nvChequesPropiosEntregados = new DevExpress.XtraNavBar.NavBarItem();
            this.nvChequesPropiosAnulados = new DevExpress.XtraNavBar.NavBarItem();
            this.nvCuentasPropias = new DevExpress.XtraNavBar.NavBarItem();
            this.popupControlContainer4 = new DevExpress.XtraBars.PopupControlContainer();
            this.xtraTabControl4 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
            this.pgConceptoCarpeta = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.categoryRow7 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.editorRow4 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow5 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow7 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow8 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.categoryRow9 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.editorRow6 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow9 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.categoryRow8 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.editorRow12 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow10 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow11 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow13 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.nvClientes = new DevExpress.XtraNavBar.NavBarItem();
            this.nvProveedores = new DevExpress.XtraNavBar.NavBarItem();
            this.editorRow14 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.editorRow15 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.sbConceptosCarpetaSalir = new DevExpress.XtraEditors.SimpleButton();
            this.repositoryItemCheckedComboBoxEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.sbConceptosCarpetaGrabar = new DevExpress.XtraEditors.SimpleButton();
            this.categoryRow10 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.editorRow16 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow17 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.repositoryItemComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.editorRow18 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.nvRG3685 = new DevExpress.XtraNavBar.NavBarItem();
            this.nvConciliacionBancaria = new DevExpress.XtraNavBar.NavBarItem();
            this.rpConciliacionBancos = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgConciliacionBancosFiltros = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgConciliacionBancosImprimir = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.nvRecibos = new DevExpress.XtraNavBar.NavBarItem();
            this.popupControlContainer5 = new DevExpress.XtraBars.PopupControlContainer();
            this.sbCuentasContablesGrabar = new DevExpress.XtraEditors.SimpleButton();
            this.sbCuentasContablesSalir = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl5 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage7 = new DevExpress.XtraTab.XtraTabPage();
            this.pgCuentasContables = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.categoryRow11 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.editorRow19 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow20 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow21 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow22 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow23 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.sbCuentaContableEliminar = new DevExpress.XtraEditors.SimpleButton();
            this.editorRow24 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.nvCarpetasComprobantes = new DevExpress.XtraNavBar.NavBarItem();
            this.bedSeleccionarTexto = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.rpgInformesParametros = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.bbiReportes = new DevExpress.XtraBars.BarButtonItem();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.navBarItem2 = new DevExpress.XtraNavBar.NavBarItem();
            this.bbiImprimirComprobante = new DevExpress.XtraBars.BarButtonItem();
            this.bbiAbrirComprobante = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuRecibos = new DevExpress.XtraBars.PopupMenu();
            this.navBarItem3 = new DevExpress.XtraNavBar.NavBarItem();
            this.nvChequesPropiosTodos = new DevExpress.XtraNavBar.NavBarItem();
            this.nvChequesPropiosRechazados = new DevExpress.XtraNavBar.NavBarItem();
            this.bbiCajaBancos = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.bbiExpandirRendicionesOP = new DevExpress.XtraBars.BarButtonItem();
            this.bbiDesplegarAdministracion = new DevExpress.XtraBars.BarButtonItem();
            this.bbiDesplegarCierresModulos = new DevExpress.XtraBars.BarButtonItem();
            this.rpgInformesDetalles = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgMovimientosRealizadosDetalles = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemMarqueeProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar();
            this.repositoryItemMarqueeProgressBar2 = new DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar();
            this.marqueeProgressBarControl1 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel();
            this.nvCambiarSkin = new DevExpress.XtraNavBar.NavBarItem();
            this.blcCambiarSkin = new DevExpress.XtraBars.BarLinkContainerItem();
            this.bEiCliente = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox4 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.beIMercaderia = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox5 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.nvMenuAyuda = new DevExpress.XtraNavBar.NavBarItem();
            this.nvTransacciones = new DevExpress.XtraNavBar.NavBarItem();
            this.rpTransacciones = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgTransaccionesFiltros = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgTransaccionesImprimir = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgTransaccionesDetalles = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.bbiGrillaVistaFilasPares = new DevExpress.XtraBars.BarButtonItem();
            this.bbiGrillaVistaLineasVerticales = new DevExpress.XtraBars.BarButtonItem();
            this.bbiGrillaVistaLineasHorizontales = new DevExpress.XtraBars.BarButtonItem();
            this.bbiGrillaVistaBuscar = new DevExpress.XtraBars.BarButtonItem();
            this.bbiGrillaVistaFilasImpares = new DevExpress.XtraBars.BarButtonItem();
            this.bbiGrillaVistaPie = new DevExpress.XtraBars.BarButtonItem();
            this.bbLOpcionesGrilla = new DevExpress.XtraBars.BarLinkContainerItem();
            this.rpgMovimientosBancariosDetalles = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgConciliacionBancosDetalles = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgChequesTercerosDetalles = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.bbiGuardarValoresGrilla = new DevExpress.XtraBars.BarButtonItem();
            this.bbiResetearValores = new DevExpress.XtraBars.BarButtonItem();
            this.nvInformeDetalleFacturasVentas = new DevExpress.XtraNavBar.NavBarItem();
            this.nvConsultaFacturaEX = new DevExpress.XtraNavBar.NavBarItem();
            this.popupControlContainer6 = new DevExpress.XtraBars.PopupControlContainer();
            this.simpleButton6 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton7 = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl6 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage8 = new DevExpress.XtraTab.XtraTabPage();
            this.propertyGridControl2 = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.categoryRow12 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.editorRow25 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow26 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.nvRecibosDetalle = new DevExpress.XtraNavBar.NavBarItem();
            this.nvRecibosSM = new DevExpress.XtraNavBar.NavBarItem();
            this.nvOrdenPagoDetalle = new DevExpress.XtraNavBar.NavBarItem();
            this.bbiAbrirReporte = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuCarpetasdeOperaciones = new DevExpress.XtraBars.PopupMenu();
            this.popupControlContainer7 = new DevExpress.XtraBars.PopupControlContainer();
            this.sbGuardarAsientoContable = new DevExpress.XtraEditors.SimpleButton();
            this.sbSalirAsientoContable = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl7 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage9 = new DevExpress.XtraTab.XtraTabPage();
            this.pgAsientoBanco = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.repositoryItemCheckEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.categoryRow13 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.edrNumeroAsiento = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.edrFechaAsiento = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.edrImporteTotal = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.edrObservaciones = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.simpleButton10 = new DevExpress.XtraEditors.SimpleButton();
            this.repositoryItemDateEdit10 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemMemoEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.nvInformeDetalleProformas = new DevExpress.XtraNavBar.NavBarItem();
            this.popupControlContainer8 = new DevExpress.XtraBars.PopupControlContainer();
            this.simpleButton9 = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl8 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage10 = new DevExpress.XtraTab.XtraTabPage();
            this.propertyGridControl3 = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.repositoryItemCheckEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.categoryRow14 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.editorRow27 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow28 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow29 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow30 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.categoryRow15 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.editorRow31 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow32 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow33 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow34 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.categoryRow16 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.editorRow35 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow36 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow37 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow38 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.blsTipoReporte = new DevExpress.XtraBars.BarListItem();
            this.bsItemTipoReporte = new DevExpress.XtraBars.BarStaticItem();
            this.rpgInformesParametros2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.categoryRow17 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rIHVerRendicionInternadeGastos = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.barButtonGroup1 = new DevExpress.XtraBars.BarButtonGroup();
            this.barButtonGroup2 = new DevExpress.XtraBars.BarButtonGroup();
            this.barButtonGroup3 = new DevExpress.XtraBars.BarButtonGroup();
            this.barButtonGroup4 = new DevExpress.XtraBars.BarButtonGroup();
            this.barButtonGroup5 = new DevExpress.XtraBars.BarButtonGroup();
            this.barButtonGroup6 = new DevExpress.XtraBars.BarButtonGroup();
            this.barButtonGroup7 = new DevExpress.XtraBars.BarButtonGroup();
            this.barButtonGroup8 = new DevExpress.XtraBars.BarButtonGroup();
            this.bedLookUpEditCliente = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemLookUpEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.bedNroRendicion = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.bedCarpeta = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemGridLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.rbOrdenPagoFiltrarFecha = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbOrdenPagoFiltrar = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemTextEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colCarpeta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombreAgente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnBorrarCamposFiltro = new DevExpress.XtraBars.BarButtonItem();
            this.tssTeclaAccesoRapido = new System.Windows.Forms.ToolStripStatusLabel();
            this.barButtonGroup9 = new DevExpress.XtraBars.BarButtonGroup();
            this.rpClientes = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgClientesAdministracion = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgClientesDetalles = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.nvServicios = new DevExpress.XtraNavBar.NavBarItem();
            this.nvCuentasCorrientes = new DevExpress.XtraNavBar.NavBarItem();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.nvgReportes = new DevExpress.XtraNavBar.NavBarGroup();
            this.nvReporteAsientos = new DevExpress.XtraNavBar.NavBarItem();
            this.nvReporteAsientosResumido = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.nvControlReportes = new DevExpress.XtraNavBar.NavBarControl();
            this.nvgAsientos = new DevExpress.XtraNavBar.NavBarGroup();
            this.bbiAsientosContable = new DevExpress.XtraBars.BarButtonItem();
            this.rpMenuTransacciones = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.bbiRecibos = new DevExpress.XtraBars.BarButtonItem();
            this.nvCuentasBancarias = new DevExpress.XtraNavBar.NavBarItem();
            this.nvEstadoProductos = new DevExpress.XtraNavBar.NavBarItem();
            this.rpCatUnussed = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            this.barButtonGroup10 = new DevExpress.XtraBars.BarButtonGroup();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.rpVentas = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu();
            this.bbiBackup = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.bBINuevaFactura = new DevExpress.XtraBars.BarButtonItem();
            this.nvFondosARendir = new DevExpress.XtraNavBar.NavBarItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem4 = new DevExpress.XtraBars.BarSubItem();
            this.cBINuevaProforma = new DevExpress.XtraBars.BarButtonItem();
            this.bBIBuscarProformas = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem5 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem13 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem14 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem6 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem15 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem16 = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.nvAgentes = new DevExpress.XtraNavBar.NavBarItem();
            this.nvgRetenciones = new DevExpress.XtraNavBar.NavBarGroup();
            this.nvReporteRetencionesSufridas = new DevExpress.XtraNavBar.NavBarItem();
            this.rpgClientesImprimir = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.bbiSucursal = new DevExpress.XtraBars.BarEditItem();
            this.repositoryBbiSucursal = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.navRechazarCheques = new DevExpress.XtraNavBar.NavBarItem();
            this.bbiImportarPadron = new DevExpress.XtraBars.BarButtonItem();
            this.nvgRepVentas = new DevExpress.XtraNavBar.NavBarGroup();
            this.nvReporteVentasTipoGasto = new DevExpress.XtraNavBar.NavBarItem();
            this.nvReporteVentasServicio = new DevExpress.XtraNavBar.NavBarItem();
            this.bedMoneda = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox6 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.nvDepositosBancarios = new DevExpress.XtraNavBar.NavBarItem();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.navBarItem4 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem5 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem6 = new DevExpress.XtraNavBar.NavBarItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.barButtonItem11 = new DevExpress.XtraBars.BarButtonItem();
            this.nvReporteChequesNo = new DevExpress.XtraNavBar.NavBarItem();
            this.btnAnticipoCuentaYOrden = new DevExpress.XtraBars.BarButtonItem();
            this.navBarItem7 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem8 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem9 = new DevExpress.XtraNavBar.NavBarItem();
            this.nvRGSifereSicore = new DevExpress.XtraNavBar.NavBarItem();
            this.bbiImportarPadronAGIP = new DevExpress.XtraBars.BarButtonItem();
            this.categoryRow18 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.editorRowCaeNro = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowFechaFe = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowCUITFe = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowImporteFe = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.barButtonImportHSBC = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonImportSANTANDER = new DevExpress.XtraBars.BarButtonItem();
            this.bbiEnviarAATA = new DevExpress.XtraBars.BarButtonItem();
            this.editorRow39 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.barButtonItem12 = new DevExpress.XtraBars.BarButtonItem();
            this.nv4597LibroIvaDigital = new DevExpress.XtraNavBar.NavBarItem();
            this.editorRow40 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.popupControlContainer9 = new DevExpress.XtraBars.PopupControlContainer();
            this.propertyGridControl4 = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.repositoryItemCheckEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.editorRow42 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow43 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow44 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.button1 = new System.Windows.Forms.Button();
            this.nvgIVAExportacion = new DevExpress.XtraNavBar.NavBarGroup();
            this.nvInformeIVAComprasPLS = new DevExpress.XtraNavBar.NavBarItem();
            this.rpgInformesParametrosFecha = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.nvImportarVENTASAFIP = new DevExpress.XtraNavBar.NavBarItem();
            this.nvRepFleteMaritimo = new DevExpress.XtraNavBar.NavBarItem();
            this.nvRepFleteAereo = new DevExpress.XtraNavBar.NavBarItem();
            this.edrOperacionRelacionada = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.edrClienteFC = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.bBIBuscarFacturas = new DevExpress.XtraBars.BarButtonItem();
            this.rpgConciliacionBancosAdministracion = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rIHLEChequesTercerosRecibo = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.panelBotones = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.Opciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlContainer2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgChequesTerceros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlContainer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtCarpetasManuales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgCarpetasManuales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTrackBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlContainer3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlContainer4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgConceptoCarpeta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlContainer5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgCuentasContables)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMarqueeProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMarqueeProgressBar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlContainer6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlContainer7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgAsientoBanco)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlContainer8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rIHVerRendicionInternadeGastos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nvControlReportes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryBbiSucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlContainer9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rIHLEChequesTercerosRecibo)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bbiAgregar,
            this.bbiEditar,
            this.bbiEliminar,
            this.bbiRefrescar,
            this.bbiAnterior,
            this.bbiProximo,
            this.bbiPrintPreview,
            this.biExportar,
            this.bbiHome,
            this.bbiSave,
            this.bbiSaveExit,
            this.bbiCancel,
            this.bbiSaveG,
            this.bbiCerrarDetalles,
            this.brCheck,
            this.bedFechaDesde,
            this.bedFechaHasta,
            this.bedSeleccioneCuenta,
            this.bedSeleccionarTexto,
            this.bbiReportes,
            this.bbiImprimirComprobante,
            this.bbiAbrirComprobante,
            this.bbiCajaBancos,
            this.barButtonItem1,
            this.bbiExpandirRendicionesOP,
            this.bbiDesplegarAdministracion,
            this.bbiDesplegarCierresModulos,
            this.blcCambiarSkin,
            this.bEiCliente,
            this.beIMercaderia,
            this.bbiGrillaVistaFilasPares,
            this.bbiGrillaVistaLineasVerticales,
            this.bbiGrillaVistaLineasHorizontales,
            this.bbiGrillaVistaBuscar,
            this.bbiGrillaVistaFilasImpares,
            this.bbiGrillaVistaPie,
            this.bbLOpcionesGrilla,
            this.bbiGuardarValoresGrilla,
            this.bbiResetearValores,
            this.bbiAbrirReporte,
            this.blsTipoReporte,
            this.bsItemTipoReporte,
            this.barButtonGroup1,
            this.barButtonGroup2,
            this.barButtonGroup3,
            this.barButtonGroup4,
            this.barButtonGroup5,
            this.barButtonGroup6,
            this.barButtonGroup7,
            this.barButtonGroup8,
            this.bedLookUpEditCliente,
            this.bedNroRendicion,
            this.bedCarpeta,
            this.btnBorrarCamposFiltro,
            this.barButtonGroup9,
            this.bbiAsientosContable,
            this.bbiRecibos,
            this.barButtonGroup10,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barSubItem1,
            this.bbiBackup,
            this.barButtonItem7,
            this.barButtonItem8,
            this.barButtonItem9,
            this.barSubItem2,
            this.bBINuevaFactura,
            this.barButtonItem5,
            this.barSubItem3,
            this.barButtonItem6,
            this.barButtonItem10,
            this.barSubItem4,
            this.cBINuevaProforma,
            this.bBIBuscarProformas,
            this.barSubItem5,
            this.barButtonItem13,
            this.barButtonItem14,
            this.barSubItem6,
            this.barButtonItem15,
            this.barButtonItem16,
            this.bbiSucursal,
            this.bbiImportarPadron,
            this.bedMoneda,
            this.barButtonItem4,
            this.barButtonItem11,
            this.btnAnticipoCuentaYOrden,
            this.bbiImportarPadronAGIP,
            this.barButtonImportHSBC,
            this.barButtonImportSANTANDER,
            this.bbiEnviarAATA,
            this.barButtonItem12,
            this.bBIBuscarFacturas});
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ribbonControl1.PageCategories.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageCategory[] {
            this.Detalle,
            this.rpCatUnussed});
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rpPrincipal,
            this.rpVentas});
            this.ribbonControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repositoryItemDateEdit2,
            this.repositoryItemMemoEdit1,
            this.repositoryItemDateEdit3,
            this.repositoryItemMemoEdit2,
            this.repositoryItemDateEdit4,
            this.repositoryItemMemoEdit3,
            this.repositoryItemDateEdit5,
            this.repositoryItemMemoEdit5,
            this.repositoryItemDateEdit7,
            this.repositoryItemDateEdit8,
            this.repositoryItemMemoEdit4,
            this.repositoryItemDateEdit6,
            this.repositoryItemCheckEdit1,
            this.repositoryItemTrackBar1,
            this.repositoryItemProgressBar1,
            this.repositoryItemTextEdit1,
            this.repositoryItemMemoEdit6,
            this.repositoryItemDateEdit9,
            this.repositoryItemCheckEdit2,
            this.repositoryItemCheckedComboBoxEdit1,
            this.repositoryItemComboBox1,
            this.repositoryItemComboBox2,
            this.repositoryItemComboBox3,
            this.repositoryItemLookUpEdit1,
            this.repositoryItemCheckEdit3,
            this.repositoryItemTextEdit2,
            this.repositoryItemMarqueeProgressBar1,
            this.repositoryItemMarqueeProgressBar2,
            this.repositoryItemComboBox4,
            this.repositoryItemComboBox5,
            this.repositoryItemCheckEdit4,
            this.repositoryItemCheckEdit5,
            this.repositoryItemDateEdit10,
            this.repositoryItemMemoEdit7,
            this.repositoryItemCheckEdit6,
            this.rIHVerRendicionInternadeGastos,
            this.repositoryItemLookUpEdit3,
            this.repositoryItemTextEdit3,
            this.repositoryItemGridLookUpEdit1,
            this.repositoryItemLookUpEdit2,
            this.repositoryItemTextEdit4,
            this.repositoryItemTextEdit5,
            this.repositoryBbiSucursal,
            this.repositoryItemComboBox6,
            this.repositoryItemButtonEdit1,
            this.repositoryItemCheckEdit7,
            this.rIHLEChequesTercerosRecibo});
            this.ribbonControl1.ShowCustomizationMenu += new DevExpress.XtraBars.Ribbon.RibbonCustomizationMenuEventHandler(this.ribbonControl1_ShowCustomizationMenu);
            this.ribbonControl1.Merge += new DevExpress.XtraBars.Ribbon.RibbonMergeEventHandler(this.ribbonControl1_Merge);
            this.ribbonControl1.UnMerge += new DevExpress.XtraBars.Ribbon.RibbonMergeEventHandler(this.ribbonControl1_UnMerge);
            // 
            // Detalle
            // 
            this.Detalle.Name = "Detalle";
            this.Detalle.Text = "Detalle";
            this.Detalle.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rpClientes,
            this.rpUsuarios,
            this.rpGrupos,
            this.rpCentrosdeCostos,
            this.rpCuentas,
            this.rpRegimen_IG,
            this.rpRubro,
            this.rpSubRubro,
            this.rpDivision,
            this.rpSubDivision,
            this.rpPresupuestos,
            this.rpSolicitudFondo,
            this.rpCarpetasManuales,
            this.rpLiquidacionCarpetas,
            this.rpConciliacionBancaria,
            this.rpConciliacionBancos,
            this.rpMovimientosBancarios,
            this.rpOrdenPagoSinImportes,
            this.rpChequesTerceros,
            this.rpMovimientosRealizados,
            this.rpTransacciones,
            this.rpInformes,
            this.rpCierresProgramados,
            this.rpCierresManuales});
            // 
            // rpCatUnussed
            // 
            this.rpCatUnussed.Name = "rpCatUnussed";
            this.rpCatUnussed.Text = "Otros";
            this.rpCatUnussed.Visible = false;
            this.rpCatUnussed.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rpCentrodeCostos,
            this.rpCentrodeCostosx,
            this.rpUsuario,
            this.rpMenuTransacciones});
            // 
            // rpPrincipal
            // 
            this.rpPrincipal.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2,
            this.ribbonPageGroup3,
            this.rpgUsuarioPrincipal});
            this.rpPrincipal.Name = "rpPrincipal";
            this.rpPrincipal.Text = "Menu Principal";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.bbiCajaBancos);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem1);
            this.ribbonPageGroup1.ItemLinks.Add(this.bbiExpandirRendicionesOP);
            this.ribbonPageGroup1.ItemLinks.Add(this.bbiDesplegarAdministracion);
            this.ribbonPageGroup1.ItemLinks.Add(this.bbiDesplegarCierresModulos);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem2);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Menu";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.bbiAsientosContable);
            this.ribbonPageGroup2.ItemLinks.Add(this.bbiReportes);
            this.ribbonPageGroup2.ItemLinks.Add(this.bbiHome);
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItem12);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Contabilidad";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.bbiImportarPadron);
            this.ribbonPageGroup3.ItemLinks.Add(this.bbiImportarPadronAGIP);
            this.ribbonPageGroup3.ItemLinks.Add(this.barButtonImportHSBC);
            this.ribbonPageGroup3.ItemLinks.Add(this.barButtonImportSANTANDER);
            this.ribbonPageGroup3.ItemLinks.Add(this.bbiEnviarAATA);
            this.ribbonPageGroup3.ItemLinks.Add(this.bbiBackup);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Herramientas";
            // 
            // rpgUsuarioPrincipal
            // 
            this.rpgUsuarioPrincipal.ItemLinks.Add(this.bbiSucursal);
            this.rpgUsuarioPrincipal.ItemLinks.Add(this.blcCambiarSkin);
            this.rpgUsuarioPrincipal.ItemLinks.Add(this.bbLOpcionesGrilla);
            this.rpgUsuarioPrincipal.Name = "rpgUsuarioPrincipal";
            this.rpgUsuarioPrincipal.Text = "Configuración";
            // 
            // rpVentas
            // 
            this.rpVentas.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgUsuario,
            this.rpgCentrodeCostosPrincipal,
            this.rpgCentrodeCostos});
            this.rpVentas.Name = "rpVentas";
            this.rpVentas.Text = "Principal";
            this.rpVentas.Visible = false;
            // 
            // rpgUsuario
            // 
            this.rpgUsuario.ItemLinks.Add(this.barButtonItem3);
            this.rpgUsuario.ItemLinks.Add(this.barButtonItem5);
            this.rpgUsuario.ItemLinks.Add(this.bBIBuscarProformas);
            this.rpgUsuario.ItemLinks.Add(this.bBIBuscarFacturas);
            this.rpgUsuario.ItemLinks.Add(this.bBINuevaFactura);
            this.rpgUsuario.ItemLinks.Add(this.cBINuevaProforma);
            this.rpgUsuario.ItemLinks.Add(this.barButtonItem11);
            this.rpgUsuario.ItemLinks.Add(this.btnAnticipoCuentaYOrden);
            this.rpgUsuario.Name = "rpgUsuario";
            this.rpgUsuario.Text = "Facturación";
            // 
            // rpgCentrodeCostosPrincipal
            // 
            this.rpgCentrodeCostosPrincipal.ItemLinks.Add(this.barButtonItem6);
            this.rpgCentrodeCostosPrincipal.ItemLinks.Add(this.barButtonItem10);
            this.rpgCentrodeCostosPrincipal.ItemLinks.Add(this.barButtonItem14);
            this.rpgCentrodeCostosPrincipal.ItemLinks.Add(this.barButtonItem16);
            this.rpgCentrodeCostosPrincipal.Name = "rpgCentrodeCostosPrincipal";
            this.rpgCentrodeCostosPrincipal.Text = "Cobranzas";
            // 
            // rpgCentrodeCostos
            // 
            this.rpgCentrodeCostos.ItemLinks.Add(this.bbiCajaBancos);
            this.rpgCentrodeCostos.ItemLinks.Add(this.barButtonItem1);
            this.rpgCentrodeCostos.ItemLinks.Add(this.bbiExpandirRendicionesOP);
            this.rpgCentrodeCostos.ItemLinks.Add(this.bbiDesplegarAdministracion);
            this.rpgCentrodeCostos.ItemLinks.Add(this.bbiDesplegarCierresModulos);
            this.rpgCentrodeCostos.Name = "rpgCentrodeCostos";
            this.rpgCentrodeCostos.Text = "Menu";
            // 
            // rpClientes
            // 
            this.rpClientes.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgClientesAdministracion,
            this.rpgClientesImprimir,
            this.rpgClientesDetalles});
            this.rpClientes.Name = "rpClientes";
            this.rpClientes.Text = "Clientes";
            this.rpClientes.Visible = false;
            // 
            // rpgClientesAdministracion
            // 
            this.rpgClientesAdministracion.ItemLinks.Add(this.bbiAgregar);
            this.rpgClientesAdministracion.ItemLinks.Add(this.bbiEditar);
            this.rpgClientesAdministracion.ItemLinks.Add(this.bbiEliminar);
            this.rpgClientesAdministracion.ItemLinks.Add(this.bbiRefrescar);
            this.rpgClientesAdministracion.Name = "rpgClientesAdministracion";
            this.rpgClientesAdministracion.Text = "Administración";
            // 
            // rpgClientesImprimir
            // 
            this.rpgClientesImprimir.ItemLinks.Add(this.bbiPrintPreview);
            this.rpgClientesImprimir.ItemLinks.Add(this.biExportar);
            this.rpgClientesImprimir.Name = "rpgClientesImprimir";
            this.rpgClientesImprimir.Text = "Imprimir";
            // 
            // rpgClientesDetalles
            // 
            this.rpgClientesDetalles.ItemLinks.Add(this.bbiCerrarDetalles);
            this.rpgClientesDetalles.Name = "rpgClientesDetalles";
            this.rpgClientesDetalles.Text = "Detalles";
            // 
            // rpUsuarios
            // 
            this.rpUsuarios.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgUsuariosAdministracion,
            this.rpgUsuariosNavegacion,
            this.rpgUsuariosImprimir,
            this.rpgUsuariosDetalles});
            this.rpUsuarios.Name = "rpUsuarios";
            this.rpUsuarios.Text = "Usuarios";
            this.rpUsuarios.Visible = false;
            // 
            // rpgUsuariosAdministracion
            // 
            this.rpgUsuariosAdministracion.ItemLinks.Add(this.bbiAgregar);
            this.rpgUsuariosAdministracion.ItemLinks.Add(this.bbiEditar);
            this.rpgUsuariosAdministracion.ItemLinks.Add(this.bbiRefrescar);
            this.rpgUsuariosAdministracion.ItemLinks.Add(this.bbiSave);
            this.rpgUsuariosAdministracion.ItemLinks.Add(this.bbiSaveExit);
            this.rpgUsuariosAdministracion.ItemLinks.Add(this.bbiCancel);
            this.rpgUsuariosAdministracion.Name = "rpgUsuariosAdministracion";
            this.rpgUsuariosAdministracion.Text = "Administración";
            // 
            // rpgUsuariosNavegacion
            // 
            this.rpgUsuariosNavegacion.ItemLinks.Add(this.bbiAnterior);
            this.rpgUsuariosNavegacion.ItemLinks.Add(this.bbiProximo);
            this.rpgUsuariosNavegacion.Name = "rpgUsuariosNavegacion";
            this.rpgUsuariosNavegacion.Text = "Navegación";
            // 
            // rpgUsuariosImprimir
            // 
            this.rpgUsuariosImprimir.ItemLinks.Add(this.bbiPrintPreview);
            this.rpgUsuariosImprimir.ItemLinks.Add(this.biExportar);
            this.rpgUsuariosImprimir.Name = "rpgUsuariosImprimir";
            this.rpgUsuariosImprimir.Text = "Imprimir";
            // 
            // rpgUsuariosDetalles
            // 
            this.rpgUsuariosDetalles.ItemLinks.Add(this.bbiCerrarDetalles);
            this.rpgUsuariosDetalles.Name = "rpgUsuariosDetalles";
            this.rpgUsuariosDetalles.Text = "Detalles";
            // 
            // rpGrupos
            // 
            this.rpGrupos.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgGruposAdministracion,
            this.rpgGruposNavegacion,
            this.rpgGruposImprimir,
            this.rpgGruposdetalles});
            this.rpGrupos.Name = "rpGrupos";
            this.rpGrupos.Text = "Grupos de Usuarios";
            this.rpGrupos.Visible = false;
            // 
            // rpgGruposAdministracion
            // 
            this.rpgGruposAdministracion.ItemLinks.Add(this.bbiAgregar);
            this.rpgGruposAdministracion.ItemLinks.Add(this.bbiEditar);
            this.rpgGruposAdministracion.ItemLinks.Add(this.bbiRefrescar);
            this.rpgGruposAdministracion.ItemLinks.Add(this.bbiSave);
            this.rpgGruposAdministracion.ItemLinks.Add(this.bbiSaveExit);
            this.rpgGruposAdministracion.ItemLinks.Add(this.bbiCancel);
            this.rpgGruposAdministracion.Name = "rpgGruposAdministracion";
            this.rpgGruposAdministracion.Text = "Administración";
            // 
            // rpgGruposNavegacion
            // 
            this.rpgGruposNavegacion.ItemLinks.Add(this.bbiAnterior);
            this.rpgGruposNavegacion.ItemLinks.Add(this.bbiProximo);
            this.rpgGruposNavegacion.Name = "rpgGruposNavegacion";
            this.rpgGruposNavegacion.Text = "Navegación";
            // 
            // rpgGruposImprimir
            // 
            this.rpgGruposImprimir.ItemLinks.Add(this.bbiPrintPreview);
            this.rpgGruposImprimir.ItemLinks.Add(this.biExportar);
            this.rpgGruposImprimir.Name = "rpgGruposImprimir";
            this.rpgGruposImprimir.Text = "Imprimir";
            // 
            // rpgGruposdetalles
            // 
            this.rpgGruposdetalles.ItemLinks.Add(this.bbiCerrarDetalles);
            this.rpgGruposdetalles.Name = "rpgGruposdetalles";
            this.rpgGruposdetalles.Text = "Detalles";
            // 
            // rpCentrosdeCostos
            // 
            this.rpCentrosdeCostos.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgCentrosdeCostosAdministracion,
            this.rpgCentrosdeCostosNavegacion,
            this.rpgCentrosdeConstosImprimir,
            this.rpgCentrosdeCostosDetalles});
            this.rpCentrosdeCostos.Name = "rpCentrosdeCostos";
            this.rpCentrosdeCostos.Text = "Centros de Costos";
            this.rpCentrosdeCostos.Visible = false;
            // 
            // rpgCentrosdeCostosAdministracion
            // 
            this.rpgCentrosdeCostosAdministracion.ItemLinks.Add(this.bbiAgregar);
            this.rpgCentrosdeCostosAdministracion.ItemLinks.Add(this.bbiEditar);
            this.rpgCentrosdeCostosAdministracion.ItemLinks.Add(this.bbiRefrescar);
            this.rpgCentrosdeCostosAdministracion.ItemLinks.Add(this.bbiSave);
            this.rpgCentrosdeCostosAdministracion.ItemLinks.Add(this.bbiSaveExit);
            this.rpgCentrosdeCostosAdministracion.ItemLinks.Add(this.bbiCancel);
            this.rpgCentrosdeCostosAdministracion.Name = "rpgCentrosdeCostosAdministracion";
            this.rpgCentrosdeCostosAdministracion.Text = "Administración";
            // 
            // rpgCentrosdeCostosNavegacion
            // 
            this.rpgCentrosdeCostosNavegacion.ItemLinks.Add(this.bbiAnterior);
            this.rpgCentrosdeCostosNavegacion.ItemLinks.Add(this.bbiProximo);
            this.rpgCentrosdeCostosNavegacion.Name = "rpgCentrosdeCostosNavegacion";
            this.rpgCentrosdeCostosNavegacion.Text = "Navegación";
            // 
            // rpgCentrosdeConstosImprimir
            // 
            this.rpgCentrosdeConstosImprimir.ItemLinks.Add(this.bbiPrintPreview);
            this.rpgCentrosdeConstosImprimir.ItemLinks.Add(this.biExportar);
            this.rpgCentrosdeConstosImprimir.Name = "rpgCentrosdeConstosImprimir";
            this.rpgCentrosdeConstosImprimir.Text = "Imprimir";
            // 
            // rpgCentrosdeCostosDetalles
            // 
            this.rpgCentrosdeCostosDetalles.ItemLinks.Add(this.bbiCerrarDetalles);
            this.rpgCentrosdeCostosDetalles.Name = "rpgCentrosdeCostosDetalles";
            this.rpgCentrosdeCostosDetalles.Text = "Detalles";
            // 
            // rpCuentas
            // 
            this.rpCuentas.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgCuentasAdministracion,
            this.rpgCuentasNavegacion,
            this.rpgCuentasImprimir,
            this.rpgCuentasDetalles});
            this.rpCuentas.Name = "rpCuentas";
            this.rpCuentas.Text = "Cuentas Contables";
            this.rpCuentas.Visible = false;
            // 
            // rpgCuentasAdministracion
            // 
            this.rpgCuentasAdministracion.ItemLinks.Add(this.bbiAgregar);
            this.rpgCuentasAdministracion.ItemLinks.Add(this.bbiEditar);
            this.rpgCuentasAdministracion.ItemLinks.Add(this.bbiEliminar);
            this.rpgCuentasAdministracion.ItemLinks.Add(this.bbiRefrescar);
            this.rpgCuentasAdministracion.ItemLinks.Add(this.bbiSave);
            this.rpgCuentasAdministracion.ItemLinks.Add(this.bbiSaveExit);
            this.rpgCuentasAdministracion.ItemLinks.Add(this.bbiCancel);
            this.rpgCuentasAdministracion.Name = "rpgCuentasAdministracion";
            this.rpgCuentasAdministracion.Text = "Administración";
            // 
            // rpgCuentasNavegacion
            // 
            this.rpgCuentasNavegacion.ItemLinks.Add(this.bbiAnterior);
            this.rpgCuentasNavegacion.ItemLinks.Add(this.bbiProximo);
            this.rpgCuentasNavegacion.Name = "rpgCuentasNavegacion";
            this.rpgCuentasNavegacion.Text = "Navegación";
            // 
            // rpgCuentasImprimir
            // 
            this.rpgCuentasImprimir.ItemLinks.Add(this.bbiPrintPreview);
            this.rpgCuentasImprimir.ItemLinks.Add(this.biExportar);
            this.rpgCuentasImprimir.Name = "rpgCuentasImprimir";
            this.rpgCuentasImprimir.Text = "Imprimir";
            // 
            // rpgCuentasDetalles
            // 
            this.rpgCuentasDetalles.ItemLinks.Add(this.bbiCerrarDetalles);
            this.rpgCuentasDetalles.Name = "rpgCuentasDetalles";
            this.rpgCuentasDetalles.Text = "Detalles";
            // 
            // rpRegimen_IG
            // 
            this.rpRegimen_IG.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgRegimen_IGAdministracion,
            this.rpgRegimen_IGNavegacion,
            this.rpgRegimen_IGImprimir,
            this.rpgRegimen_IGDetalles});
            this.rpRegimen_IG.Name = "rpRegimen_IG";
            this.rpRegimen_IG.Text = "Regimen IG";
            this.rpRegimen_IG.Visible = false;
            // 
            // rpgRegimen_IGAdministracion
            // 
            this.rpgRegimen_IGAdministracion.ItemLinks.Add(this.bbiAgregar);
            this.rpgRegimen_IGAdministracion.ItemLinks.Add(this.bbiEditar);
            this.rpgRegimen_IGAdministracion.ItemLinks.Add(this.bbiRefrescar);
            this.rpgRegimen_IGAdministracion.ItemLinks.Add(this.bbiSave);
            this.rpgRegimen_IGAdministracion.ItemLinks.Add(this.bbiSaveExit);
            this.rpgRegimen_IGAdministracion.ItemLinks.Add(this.bbiCancel);
            this.rpgRegimen_IGAdministracion.Name = "rpgRegimen_IGAdministracion";
            this.rpgRegimen_IGAdministracion.Text = "Administración";
            // 
            // rpgRegimen_IGNavegacion
            // 
            this.rpgRegimen_IGNavegacion.ItemLinks.Add(this.bbiAnterior);
            this.rpgRegimen_IGNavegacion.ItemLinks.Add(this.bbiProximo);
            this.rpgRegimen_IGNavegacion.Name = "rpgRegimen_IGNavegacion";
            this.rpgRegimen_IGNavegacion.Text = "Navegación";
            // 
            // rpgRegimen_IGImprimir
            // 
            this.rpgRegimen_IGImprimir.ItemLinks.Add(this.bbiPrintPreview);
            this.rpgRegimen_IGImprimir.ItemLinks.Add(this.biExportar);
            this.rpgRegimen_IGImprimir.Name = "rpgRegimen_IGImprimir";
            this.rpgRegimen_IGImprimir.Text = "Imprimir";
            // 
            // rpgRegimen_IGDetalles
            // 
            this.rpgRegimen_IGDetalles.ItemLinks.Add(this.bbiCerrarDetalles);
            this.rpgRegimen_IGDetalles.Name = "rpgRegimen_IGDetalles";
            this.rpgRegimen_IGDetalles.Text = "Detalles";
            // 
            // rpRubro
            // 
            this.rpRubro.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgRubrosAdministracion,
            this.rpgRubrosNavegacion,
            this.rpgRubrosImprimir,
            this.rpgDetalles});
            this.rpRubro.Name = "rpRubro";
            this.rpRubro.Text = "Rubros";
            this.rpRubro.Visible = false;
            // 
            // rpgRubrosAdministracion
            // 
            this.rpgRubrosAdministracion.ItemLinks.Add(this.bbiAgregar);
            this.rpgRubrosAdministracion.ItemLinks.Add(this.bbiEditar);
            this.rpgRubrosAdministracion.ItemLinks.Add(this.bbiRefrescar);
            this.rpgRubrosAdministracion.ItemLinks.Add(this.bbiSave);
            this.rpgRubrosAdministracion.ItemLinks.Add(this.bbiSaveExit);
            this.rpgRubrosAdministracion.ItemLinks.Add(this.bbiCancel);
            this.rpgRubrosAdministracion.Name = "rpgRubrosAdministracion";
            this.rpgRubrosAdministracion.Text = "Administración";
            // 
            // rpgRubrosNavegacion
            // 
            this.rpgRubrosNavegacion.ItemLinks.Add(this.bbiAnterior);
            this.rpgRubrosNavegacion.ItemLinks.Add(this.bbiProximo);
            this.rpgRubrosNavegacion.Name = "rpgRubrosNavegacion";
            this.rpgRubrosNavegacion.Text = "Navegación";
            // 
            // rpgRubrosImprimir
            // 
            this.rpgRubrosImprimir.ItemLinks.Add(this.bbiPrintPreview);
            this.rpgRubrosImprimir.ItemLinks.Add(this.biExportar);
            this.rpgRubrosImprimir.Name = "rpgRubrosImprimir";
            this.rpgRubrosImprimir.Text = "Imprimir";
            // 
            // rpgDetalles
            // 
            this.rpgDetalles.ItemLinks.Add(this.bbiCerrarDetalles);
            this.rpgDetalles.Name = "rpgDetalles";
            this.rpgDetalles.Text = "Detalles";
            // 
            // rpSubRubro
            // 
            this.rpSubRubro.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgSubRubrosAdministracion,
            this.rpgSubRubrosNavegacion,
            this.rpgSubRubrosImprimir,
            this.rpgSubRubrosDetalles});
            this.rpSubRubro.Name = "rpSubRubro";
            this.rpSubRubro.Text = "Sub-Rubros";
            this.rpSubRubro.Visible = false;
            // 
            // rpgSubRubrosAdministracion
            // 
            this.rpgSubRubrosAdministracion.ItemLinks.Add(this.bbiAgregar);
            this.rpgSubRubrosAdministracion.ItemLinks.Add(this.bbiEditar);
            this.rpgSubRubrosAdministracion.ItemLinks.Add(this.bbiRefrescar);
            this.rpgSubRubrosAdministracion.ItemLinks.Add(this.bbiSave);
            this.rpgSubRubrosAdministracion.ItemLinks.Add(this.bbiSaveExit);
            this.rpgSubRubrosAdministracion.ItemLinks.Add(this.bbiCancel);
            this.rpgSubRubrosAdministracion.Name = "rpgSubRubrosAdministracion";
            this.rpgSubRubrosAdministracion.Text = "Administración";
            // 
            // rpgSubRubrosNavegacion
            // 
            this.rpgSubRubrosNavegacion.ItemLinks.Add(this.bbiAnterior);
            this.rpgSubRubrosNavegacion.ItemLinks.Add(this.bbiProximo);
            this.rpgSubRubrosNavegacion.Name = "rpgSubRubrosNavegacion";
            this.rpgSubRubrosNavegacion.Text = "Navegación";
            // 
            // rpgSubRubrosImprimir
            // 
            this.rpgSubRubrosImprimir.ItemLinks.Add(this.bbiPrintPreview);
            this.rpgSubRubrosImprimir.ItemLinks.Add(this.biExportar);
            this.rpgSubRubrosImprimir.Name = "rpgSubRubrosImprimir";
            this.rpgSubRubrosImprimir.Text = "Imprimir";
            // 
            // rpgSubRubrosDetalles
            // 
            this.rpgSubRubrosDetalles.ItemLinks.Add(this.bbiCerrarDetalles);
            this.rpgSubRubrosDetalles.Name = "rpgSubRubrosDetalles";
            this.rpgSubRubrosDetalles.Text = "Detalles";
            // 
            // rpDivision
            // 
            this.rpDivision.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgDivisionAdministracion,
            this.rpgDivisionNavegacion,
            this.rpgDivisionImprimir,
            this.rpgDivisionDetalles});
            this.rpDivision.Name = "rpDivision";
            this.rpDivision.Text = "Divisiones";
            this.rpDivision.Visible = false;
            // 
            // rpgDivisionAdministracion
            // 
            this.rpgDivisionAdministracion.ItemLinks.Add(this.bbiAgregar);
            this.rpgDivisionAdministracion.ItemLinks.Add(this.bbiEditar);
            this.rpgDivisionAdministracion.ItemLinks.Add(this.bbiRefrescar);
            this.rpgDivisionAdministracion.ItemLinks.Add(this.bbiSave);
            this.rpgDivisionAdministracion.ItemLinks.Add(this.bbiSaveExit);
            this.rpgDivisionAdministracion.ItemLinks.Add(this.bbiCancel);
            this.rpgDivisionAdministracion.Name = "rpgDivisionAdministracion";
            this.rpgDivisionAdministracion.Text = "Administración";
            // 
            // rpgDivisionNavegacion
            // 
            this.rpgDivisionNavegacion.ItemLinks.Add(this.bbiAnterior);
            this.rpgDivisionNavegacion.ItemLinks.Add(this.bbiProximo);
            this.rpgDivisionNavegacion.Name = "rpgDivisionNavegacion";
            this.rpgDivisionNavegacion.Text = "Navegación";
            // 
            // rpgDivisionImprimir
            // 
            this.rpgDivisionImprimir.ItemLinks.Add(this.bbiPrintPreview);
            this.rpgDivisionImprimir.ItemLinks.Add(this.biExportar);
            this.rpgDivisionImprimir.Name = "rpgDivisionImprimir";
            this.rpgDivisionImprimir.Text = "Imprimir";
            // 
            // rpgDivisionDetalles
            // 
            this.rpgDivisionDetalles.ItemLinks.Add(this.bbiCerrarDetalles);
            this.rpgDivisionDetalles.Name = "rpgDivisionDetalles";
            this.rpgDivisionDetalles.Text = "Detalles";
            // 
            // rpSubDivision
            // 
            this.rpSubDivision.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgSubDivisionAdministracion,
            this.rpgSubDivisionNavegacion,
            this.rpgSubDivisionImprimir,
            this.rpgSubDivisionDetalles});
            this.rpSubDivision.Name = "rpSubDivision";
            this.rpSubDivision.Text = "Sub-Divisiones";
            this.rpSubDivision.Visible = false;
            // 
            // rpgSubDivisionAdministracion
            // 
            this.rpgSubDivisionAdministracion.ItemLinks.Add(this.bbiAgregar);
            this.rpgSubDivisionAdministracion.ItemLinks.Add(this.bbiEditar);
            this.rpgSubDivisionAdministracion.ItemLinks.Add(this.bbiRefrescar);
            this.rpgSubDivisionAdministracion.ItemLinks.Add(this.bbiSave);
            this.rpgSubDivisionAdministracion.ItemLinks.Add(this.bbiSaveExit);
            this.rpgSubDivisionAdministracion.ItemLinks.Add(this.bbiCancel);
            this.rpgSubDivisionAdministracion.Name = "rpgSubDivisionAdministracion";
            this.rpgSubDivisionAdministracion.Text = "Administración";
            // 
            // rpgSubDivisionNavegacion
            // 
            this.rpgSubDivisionNavegacion.ItemLinks.Add(this.bbiAnterior);
            this.rpgSubDivisionNavegacion.ItemLinks.Add(this.bbiProximo);
            this.rpgSubDivisionNavegacion.Name = "rpgSubDivisionNavegacion";
            this.rpgSubDivisionNavegacion.Text = "Navegación";
            // 
            // rpgSubDivisionImprimir
            // 
            this.rpgSubDivisionImprimir.ItemLinks.Add(this.bbiPrintPreview);
            this.rpgSubDivisionImprimir.ItemLinks.Add(this.biExportar);
            this.rpgSubDivisionImprimir.Name = "rpgSubDivisionImprimir";
            this.rpgSubDivisionImprimir.Text = "Imprimir";
            // 
            // rpgSubDivisionDetalles
            // 
            this.rpgSubDivisionDetalles.ItemLinks.Add(this.bbiCerrarDetalles);
            this.rpgSubDivisionDetalles.Name = "rpgSubDivisionDetalles";
            this.rpgSubDivisionDetalles.Text = "Detalles";
            // 
            // rpPresupuestos
            // 
            this.rpPresupuestos.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpPresupuestosNavegacion,
            this.rpPresupuestosImprimir,
            this.rpPresupuestosDetalles});
            this.rpPresupuestos.Name = "rpPresupuestos";
            this.rpPresupuestos.Text = "Presupuestos";
            this.rpPresupuestos.Visible = false;
            // 
            // rpPresupuestosAdministracion
            // 
            this.rpPresupuestosAdministracion.Name = "rpPresupuestosAdministracion";
            this.rpPresupuestosAdministracion.Text = "Administración";
            // 
            // rpPresupuestosNavegacion
            // 
            this.rpPresupuestosNavegacion.ItemLinks.Add(this.bbiAnterior);
            this.rpPresupuestosNavegacion.ItemLinks.Add(this.bbiProximo);
            this.rpPresupuestosNavegacion.Name = "rpPresupuestosNavegacion";
            this.rpPresupuestosNavegacion.Text = "Navegación";
            // 
            // rpPresupuestosImprimir
            // 
            this.rpPresupuestosImprimir.ItemLinks.Add(this.bbiPrintPreview);
            this.rpPresupuestosImprimir.ItemLinks.Add(this.biExportar);
            this.rpPresupuestosImprimir.Name = "rpPresupuestosImprimir";
            this.rpPresupuestosImprimir.Text = "Imprimir";
            // 
            // rpPresupuestosDetalles
            // 
            this.rpPresupuestosDetalles.ItemLinks.Add(this.bbiCerrarDetalles);
            this.rpPresupuestosDetalles.Name = "rpPresupuestosDetalles";
            this.rpPresupuestosDetalles.Text = "Detalles";
            // 
            // rpSolicitudFondo
            // 
            this.rpSolicitudFondo.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpSolicitudesdeFondoNavegacion,
            this.rpSolicitudesdeFondoImprimir,
            this.rpSolicitudesdeFondoDetalles});
            this.rpSolicitudFondo.Name = "rpSolicitudFondo";
            this.rpSolicitudFondo.Text = "Solicitudes de Fondos";
            this.rpSolicitudFondo.Visible = false;
            // 
            // rpSolicitudesdeFondoAdministracion
            // 
            this.rpSolicitudesdeFondoAdministracion.Name = "rpSolicitudesdeFondoAdministracion";
            this.rpSolicitudesdeFondoAdministracion.Text = "Administración";
            // 
            // rpSolicitudesdeFondoNavegacion
            // 
            this.rpSolicitudesdeFondoNavegacion.ItemLinks.Add(this.bbiAnterior);
            this.rpSolicitudesdeFondoNavegacion.ItemLinks.Add(this.bbiProximo);
            this.rpSolicitudesdeFondoNavegacion.Name = "rpSolicitudesdeFondoNavegacion";
            this.rpSolicitudesdeFondoNavegacion.Text = "Navegación";
            // 
            // rpSolicitudesdeFondoImprimir
            // 
            this.rpSolicitudesdeFondoImprimir.ItemLinks.Add(this.bbiPrintPreview);
            this.rpSolicitudesdeFondoImprimir.ItemLinks.Add(this.biExportar);
            this.rpSolicitudesdeFondoImprimir.Name = "rpSolicitudesdeFondoImprimir";
            this.rpSolicitudesdeFondoImprimir.Text = "Imprimir";
            // 
            // rpSolicitudesdeFondoDetalles
            // 
            this.rpSolicitudesdeFondoDetalles.ItemLinks.Add(this.bbiCerrarDetalles);
            this.rpSolicitudesdeFondoDetalles.Name = "rpSolicitudesdeFondoDetalles";
            this.rpSolicitudesdeFondoDetalles.Text = "Detalles";
            // 
            // rpCarpetasManuales
            // 
            this.rpCarpetasManuales.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgCarpetasManualesAdministracion,
            this.rpgCarpetasManualesNavegacion,
            this.rpgCarpetasManualesImprimir,
            this.rpgCarpetasManualesDetalles});
            this.rpCarpetasManuales.Name = "rpCarpetasManuales";
            this.rpCarpetasManuales.Text = "Ingreso Manual";
            this.rpCarpetasManuales.Visible = false;
            // 
            // rpgCarpetasManualesAdministracion
            // 
            this.rpgCarpetasManualesAdministracion.ItemLinks.Add(this.bbiAgregar);
            this.rpgCarpetasManualesAdministracion.ItemLinks.Add(this.bbiEditar);
            this.rpgCarpetasManualesAdministracion.ItemLinks.Add(this.bbiEliminar);
            this.rpgCarpetasManualesAdministracion.Name = "rpgCarpetasManualesAdministracion";
            this.rpgCarpetasManualesAdministracion.Text = "Administración";
            // 
            // rpgCarpetasManualesNavegacion
            // 
            this.rpgCarpetasManualesNavegacion.ItemLinks.Add(this.bbiAnterior);
            this.rpgCarpetasManualesNavegacion.ItemLinks.Add(this.bbiProximo);
            this.rpgCarpetasManualesNavegacion.Name = "rpgCarpetasManualesNavegacion";
            this.rpgCarpetasManualesNavegacion.Text = "Navegación";
            // 
            // rpgCarpetasManualesImprimir
            // 
            this.rpgCarpetasManualesImprimir.ItemLinks.Add(this.bbiPrintPreview);
            this.rpgCarpetasManualesImprimir.ItemLinks.Add(this.biExportar);
            this.rpgCarpetasManualesImprimir.Name = "rpgCarpetasManualesImprimir";
            this.rpgCarpetasManualesImprimir.Text = "Imprimir";
            // 
            // rpgCarpetasManualesDetalles
            // 
            this.rpgCarpetasManualesDetalles.ItemLinks.Add(this.bbiCerrarDetalles);
            this.rpgCarpetasManualesDetalles.Name = "rpgCarpetasManualesDetalles";
            this.rpgCarpetasManualesDetalles.Text = "Detalles";
            // 
            // rpLiquidacionCarpetas
            // 
            this.rpLiquidacionCarpetas.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgLiquidacionCarpetasAdministracion,
            this.rpgLiquidacionCarpetasNavegacion,
            this.rpgLiquidacionCarpetasImprimir,
            this.rpgLiquidacionCarpetasDetalles});
            this.rpLiquidacionCarpetas.Name = "rpLiquidacionCarpetas";
            this.rpLiquidacionCarpetas.Text = "Liquidación de Carpetas";
            this.rpLiquidacionCarpetas.Visible = false;
            // 
            // rpgLiquidacionCarpetasAdministracion
            // 
            this.rpgLiquidacionCarpetasAdministracion.ItemLinks.Add(this.bbiAgregar);
            this.rpgLiquidacionCarpetasAdministracion.ItemLinks.Add(this.bbiEditar);
            this.rpgLiquidacionCarpetasAdministracion.ItemLinks.Add(this.bbiRefrescar);
            this.rpgLiquidacionCarpetasAdministracion.Name = "rpgLiquidacionCarpetasAdministracion";
            this.rpgLiquidacionCarpetasAdministracion.Text = "Administración";
            // 
            // rpgLiquidacionCarpetasNavegacion
            // 
            this.rpgLiquidacionCarpetasNavegacion.ItemLinks.Add(this.bbiAnterior);
            this.rpgLiquidacionCarpetasNavegacion.ItemLinks.Add(this.bbiProximo);
            this.rpgLiquidacionCarpetasNavegacion.Name = "rpgLiquidacionCarpetasNavegacion";
            this.rpgLiquidacionCarpetasNavegacion.Text = "Navegación";
            // 
            // rpgLiquidacionCarpetasImprimir
            // 
            this.rpgLiquidacionCarpetasImprimir.ItemLinks.Add(this.bbiPrintPreview);
            this.rpgLiquidacionCarpetasImprimir.ItemLinks.Add(this.biExportar);
            this.rpgLiquidacionCarpetasImprimir.Name = "rpgLiquidacionCarpetasImprimir";
            this.rpgLiquidacionCarpetasImprimir.Text = "Imprimir";
            // 
            // rpgLiquidacionCarpetasDetalles
            // 
            this.rpgLiquidacionCarpetasDetalles.ItemLinks.Add(this.bbiCerrarDetalles);
            this.rpgLiquidacionCarpetasDetalles.Name = "rpgLiquidacionCarpetasDetalles";
            this.rpgLiquidacionCarpetasDetalles.Text = "Detalles";
            // 
            // rpConciliacionBancaria
            // 
            this.rpConciliacionBancaria.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgConciliacionBancariaAdministracion,
            this.rpgConciliacionBancariaNavegacion,
            this.rpgConciliacionBancariaImprimir,
            this.rpgConciliacionBancariaDetalles});
            this.rpConciliacionBancaria.Name = "rpConciliacionBancaria";
            this.rpConciliacionBancaria.Text = "Conciliación General";
            this.rpConciliacionBancaria.Visible = false;
            // 
            // rpgConciliacionBancariaAdministracion
            // 
            this.rpgConciliacionBancariaAdministracion.ItemLinks.Add(this.bbiEditar);
            this.rpgConciliacionBancariaAdministracion.ItemLinks.Add(this.bbiRefrescar);
            this.rpgConciliacionBancariaAdministracion.ItemLinks.Add(this.bbiSave);
            this.rpgConciliacionBancariaAdministracion.ItemLinks.Add(this.bbiSaveExit);
            this.rpgConciliacionBancariaAdministracion.ItemLinks.Add(this.bbiCancel);
            this.rpgConciliacionBancariaAdministracion.ItemLinks.Add(this.brCheck);
            this.rpgConciliacionBancariaAdministracion.Name = "rpgConciliacionBancariaAdministracion";
            this.rpgConciliacionBancariaAdministracion.Text = "Administración";
            // 
            // rpgConciliacionBancariaNavegacion
            // 
            this.rpgConciliacionBancariaNavegacion.ItemLinks.Add(this.bbiAnterior);
            this.rpgConciliacionBancariaNavegacion.ItemLinks.Add(this.bbiProximo);
            this.rpgConciliacionBancariaNavegacion.Name = "rpgConciliacionBancariaNavegacion";
            this.rpgConciliacionBancariaNavegacion.Text = "Navegación";
            // 
            // rpgConciliacionBancariaImprimir
            // 
            this.rpgConciliacionBancariaImprimir.ItemLinks.Add(this.bbiPrintPreview);
            this.rpgConciliacionBancariaImprimir.ItemLinks.Add(this.biExportar);
            this.rpgConciliacionBancariaImprimir.Name = "rpgConciliacionBancariaImprimir";
            this.rpgConciliacionBancariaImprimir.Text = "Imprimir";
            // 
            // rpgConciliacionBancariaDetalles
            // 
            this.rpgConciliacionBancariaDetalles.ItemLinks.Add(this.bbiCerrarDetalles);
            this.rpgConciliacionBancariaDetalles.Name = "rpgConciliacionBancariaDetalles";
            this.rpgConciliacionBancariaDetalles.Text = "Detalles";
            // 
            // rpConciliacionBancos
            // 
            this.rpConciliacionBancos.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgConciliacionBancosFiltros,
            this.rpgConciliacionBancosAdministracion,
            this.rpgConciliacionBancosImprimir,
            this.rpgConciliacionBancosDetalles});
            this.rpConciliacionBancos.Name = "rpConciliacionBancos";
            this.rpConciliacionBancos.Text = "Conciliación de Bancos";
            this.rpConciliacionBancos.Visible = false;
            // 
            // rpgConciliacionBancosFiltros
            // 
            this.rpgConciliacionBancosFiltros.ItemLinks.Add(this.bedSeleccioneCuenta);
            this.rpgConciliacionBancosFiltros.ItemLinks.Add(this.bedFechaDesde);
            this.rpgConciliacionBancosFiltros.ItemLinks.Add(this.bedFechaHasta);
            this.rpgConciliacionBancosFiltros.ItemLinks.Add(this.bbiRefrescar);
            this.rpgConciliacionBancosFiltros.Name = "rpgConciliacionBancosFiltros";
            this.rpgConciliacionBancosFiltros.Text = "Filtros";
            // 
            // rpgConciliacionBancosAdministracion
            // 
            this.rpgConciliacionBancosAdministracion.ItemLinks.Add(this.bbiEditar);
            this.rpgConciliacionBancosAdministracion.ItemLinks.Add(this.bbiSave);
            this.rpgConciliacionBancosAdministracion.ItemLinks.Add(this.bbiCancel);
            this.rpgConciliacionBancosAdministracion.Name = "rpgConciliacionBancosAdministracion";
            this.rpgConciliacionBancosAdministracion.Text = "Administración";
            // 
            // rpgConciliacionBancosImprimir
            // 
            this.rpgConciliacionBancosImprimir.ItemLinks.Add(this.bbiPrintPreview);
            this.rpgConciliacionBancosImprimir.ItemLinks.Add(this.biExportar);
            this.rpgConciliacionBancosImprimir.Name = "rpgConciliacionBancosImprimir";
            this.rpgConciliacionBancosImprimir.Text = "Imprimir";
            // 
            // rpgConciliacionBancosDetalles
            // 
            this.rpgConciliacionBancosDetalles.ItemLinks.Add(this.bbiCerrarDetalles);
            this.rpgConciliacionBancosDetalles.Name = "rpgConciliacionBancosDetalles";
            this.rpgConciliacionBancosDetalles.Text = "Detalles";
            // 
            // rpMovimientosBancarios
            // 
            this.rpMovimientosBancarios.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgMovimientosBancariosFiltros,
            this.rpgMovimientosBancariosImprimir,
            this.rpgMovimientosBancariosDetalles});
            this.rpMovimientosBancarios.Name = "rpMovimientosBancarios";
            this.rpMovimientosBancarios.Text = "Movimientos Bancarios";
            this.rpMovimientosBancarios.Visible = false;
            // 
            // rpgMovimientosBancariosFiltros
            // 
            this.rpgMovimientosBancariosFiltros.ItemLinks.Add(this.bedSeleccioneCuenta);
            this.rpgMovimientosBancariosFiltros.ItemLinks.Add(this.bedMoneda);
            this.rpgMovimientosBancariosFiltros.ItemLinks.Add(this.barButtonItem4);
            this.rpgMovimientosBancariosFiltros.ItemLinks.Add(this.bedFechaDesde);
            this.rpgMovimientosBancariosFiltros.ItemLinks.Add(this.bedFechaHasta);
            this.rpgMovimientosBancariosFiltros.ItemLinks.Add(this.bbiRefrescar);
            this.rpgMovimientosBancariosFiltros.Name = "rpgMovimientosBancariosFiltros";
            this.rpgMovimientosBancariosFiltros.Text = "Filtros";
            // 
            // rpgMovimientosBancariosImprimir
            // 
            this.rpgMovimientosBancariosImprimir.ItemLinks.Add(this.bbiPrintPreview);
            this.rpgMovimientosBancariosImprimir.ItemLinks.Add(this.biExportar);
            this.rpgMovimientosBancariosImprimir.Name = "rpgMovimientosBancariosImprimir";
            this.rpgMovimientosBancariosImprimir.Text = "Imprimir";
            // 
            // rpgMovimientosBancariosDetalles
            // 
            this.rpgMovimientosBancariosDetalles.ItemLinks.Add(this.bbiCerrarDetalles);
            this.rpgMovimientosBancariosDetalles.Name = "rpgMovimientosBancariosDetalles";
            this.rpgMovimientosBancariosDetalles.Text = "Detalles";
            // 
            // rpOrdenPagoSinImportes
            // 
            this.rpOrdenPagoSinImportes.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rbOrdenPagoSinImportesAdministracion,
            this.rbOrdenPagoFiltrarFecha,
            this.rbOrdenPagoFiltrar,
            this.rbOrdenPagoSinImportesNavegacion,
            this.rbOrdenPagoSinImportesImprimir,
            this.rbOrdenPagoSinImportesDetalles});
            this.rpOrdenPagoSinImportes.Name = "rpOrdenPagoSinImportes";
            this.rpOrdenPagoSinImportes.Text = "Rendiciones de Gastos";
            this.rpOrdenPagoSinImportes.Visible = false;
            // 
            // rbOrdenPagoSinImportesAdministracion
            // 
            this.rbOrdenPagoSinImportesAdministracion.ItemLinks.Add(this.bbiAgregar);
            this.rbOrdenPagoSinImportesAdministracion.ItemLinks.Add(this.bbiEditar);
            this.rbOrdenPagoSinImportesAdministracion.ItemLinks.Add(this.bbiRefrescar);
            this.rbOrdenPagoSinImportesAdministracion.Name = "rbOrdenPagoSinImportesAdministracion";
            this.rbOrdenPagoSinImportesAdministracion.Text = "Administración";
            // 
            // rbOrdenPagoFiltrarFecha
            // 
            this.rbOrdenPagoFiltrarFecha.ItemLinks.Add(this.bedFechaDesde);
            this.rbOrdenPagoFiltrarFecha.ItemLinks.Add(this.bedFechaHasta);
            this.rbOrdenPagoFiltrarFecha.Name = "rbOrdenPagoFiltrarFecha";
            this.rbOrdenPagoFiltrarFecha.Text = "Fechas";
            // 
            // rbOrdenPagoFiltrar
            // 
            this.rbOrdenPagoFiltrar.ItemLinks.Add(this.bedLookUpEditCliente);
            this.rbOrdenPagoFiltrar.ItemLinks.Add(this.bedCarpeta);
            this.rbOrdenPagoFiltrar.ItemLinks.Add(this.bedNroRendicion);
            this.rbOrdenPagoFiltrar.ItemLinks.Add(this.btnBorrarCamposFiltro);
            this.rbOrdenPagoFiltrar.Name = "rbOrdenPagoFiltrar";
            this.rbOrdenPagoFiltrar.Text = "Filtros";
            // 
            // rbOrdenPagoSinImportesNavegacion
            // 
            this.rbOrdenPagoSinImportesNavegacion.ItemLinks.Add(this.bbiAnterior);
            this.rbOrdenPagoSinImportesNavegacion.ItemLinks.Add(this.bbiProximo);
            this.rbOrdenPagoSinImportesNavegacion.Name = "rbOrdenPagoSinImportesNavegacion";
            this.rbOrdenPagoSinImportesNavegacion.Text = "Navegación";
            // 
            // rbOrdenPagoSinImportesImprimir
            // 
            this.rbOrdenPagoSinImportesImprimir.ItemLinks.Add(this.bbiPrintPreview);
            this.rbOrdenPagoSinImportesImprimir.ItemLinks.Add(this.biExportar);
            this.rbOrdenPagoSinImportesImprimir.Name = "rbOrdenPagoSinImportesImprimir";
            this.rbOrdenPagoSinImportesImprimir.Text = "Imprimir";
            // 
            // rbOrdenPagoSinImportesDetalles
            // 
            this.rbOrdenPagoSinImportesDetalles.ItemLinks.Add(this.bbiCerrarDetalles);
            this.rbOrdenPagoSinImportesDetalles.Name = "rbOrdenPagoSinImportesDetalles";
            this.rbOrdenPagoSinImportesDetalles.Text = "Detalles";
            // 
            // rpChequesTerceros
            // 
            this.rpChequesTerceros.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgChequesTercerosImprimir,
            this.rpgChequesTercerosDetalles});
            this.rpChequesTerceros.Name = "rpChequesTerceros";
            this.rpChequesTerceros.Text = "Cheques de Terceros";
            this.rpChequesTerceros.Visible = false;
            // 
            // rpgChequesTercerosImprimir
            // 
            this.rpgChequesTercerosImprimir.ItemLinks.Add(this.bbiPrintPreview);
            this.rpgChequesTercerosImprimir.ItemLinks.Add(this.biExportar);
            this.rpgChequesTercerosImprimir.Name = "rpgChequesTercerosImprimir";
            this.rpgChequesTercerosImprimir.Text = "Imprimir";
            // 
            // rpgChequesTercerosDetalles
            // 
            this.rpgChequesTercerosDetalles.ItemLinks.Add(this.bbiCerrarDetalles);
            this.rpgChequesTercerosDetalles.Name = "rpgChequesTercerosDetalles";
            this.rpgChequesTercerosDetalles.Text = "Detalles";
            // 
            // rpMovimientosRealizados
            // 
            this.rpMovimientosRealizados.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgMovimientosRealizadosFiltros,
            this.rpgMovimientosRealizadosImprimir,
            this.rpgMovimientosRealizadosDetalles});
            this.rpMovimientosRealizados.Name = "rpMovimientosRealizados";
            this.rpMovimientosRealizados.Text = "Movimientos Realizados";
            this.rpMovimientosRealizados.Visible = false;
            // 
            // rpgMovimientosRealizadosFiltros
            // 
            this.rpgMovimientosRealizadosFiltros.ItemLinks.Add(this.bedFechaDesde);
            this.rpgMovimientosRealizadosFiltros.ItemLinks.Add(this.bedFechaHasta);
            this.rpgMovimientosRealizadosFiltros.ItemLinks.Add(this.bbiRefrescar);
            this.rpgMovimientosRealizadosFiltros.Name = "rpgMovimientosRealizadosFiltros";
            this.rpgMovimientosRealizadosFiltros.Text = "Filtros";
            // 
            // rpgMovimientosRealizadosImprimir
            // 
            this.rpgMovimientosRealizadosImprimir.ItemLinks.Add(this.bbiPrintPreview);
            this.rpgMovimientosRealizadosImprimir.ItemLinks.Add(this.biExportar);
            this.rpgMovimientosRealizadosImprimir.Name = "rpgMovimientosRealizadosImprimir";
            this.rpgMovimientosRealizadosImprimir.Text = "Imprimir";
            // 
            // rpgMovimientosRealizadosDetalles
            // 
            this.rpgMovimientosRealizadosDetalles.ItemLinks.Add(this.bbiCerrarDetalles);
            this.rpgMovimientosRealizadosDetalles.Name = "rpgMovimientosRealizadosDetalles";
            this.rpgMovimientosRealizadosDetalles.Text = "Detalles";
            // 
            // rpTransacciones
            // 
            this.rpTransacciones.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgTransaccionesFiltros,
            this.rpgTransaccionesImprimir,
            this.rpgTransaccionesDetalles});
            this.rpTransacciones.Name = "rpTransacciones";
            this.rpTransacciones.Text = "Transacciones";
            this.rpTransacciones.Visible = false;
            // 
            // rpgTransaccionesFiltros
            // 
            this.rpgTransaccionesFiltros.ItemLinks.Add(this.bedFechaDesde);
            this.rpgTransaccionesFiltros.ItemLinks.Add(this.bedFechaHasta);
            this.rpgTransaccionesFiltros.ItemLinks.Add(this.bbiRefrescar);
            this.rpgTransaccionesFiltros.Name = "rpgTransaccionesFiltros";
            this.rpgTransaccionesFiltros.Text = "Filtros";
            // 
            // rpgTransaccionesImprimir
            // 
            this.rpgTransaccionesImprimir.ItemLinks.Add(this.bbiPrintPreview);
            this.rpgTransaccionesImprimir.ItemLinks.Add(this.biExportar);
            this.rpgTransaccionesImprimir.Name = "rpgTransaccionesImprimir";
            this.rpgTransaccionesImprimir.Text = "Imprimir";
            // 
            // rpgTransaccionesDetalles
            // 
            this.rpgTransaccionesDetalles.ItemLinks.Add(this.bbiCerrarDetalles);
            this.rpgTransaccionesDetalles.Name = "rpgTransaccionesDetalles";
            this.rpgTransaccionesDetalles.Text = "Detalles";
            // 
            // rpInformes
            // 
            this.rpInformes.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgInformesParametrosFecha,
            this.rpgInformesParametros,
            this.rpgInformesParametros2,
            this.rpgInformesImprimir,
            this.rpgInformesDetalles});
            this.rpInformes.Name = "rpInformes";
            this.rpInformes.Text = "Informes";
            this.rpInformes.Visible = false;
            // 
            // rpgInformesParametrosFecha
            // 
            this.rpgInformesParametrosFecha.ItemLinks.Add(this.bedFechaDesde);
            this.rpgInformesParametrosFecha.ItemLinks.Add(this.bedFechaHasta);
            this.rpgInformesParametrosFecha.ItemLinks.Add(this.bbiRefrescar);
            this.rpgInformesParametrosFecha.Name = "rpgInformesParametrosFecha";
            this.rpgInformesParametrosFecha.Text = "Fechas";
            // 
            // rpgInformesParametros
            // 
            this.rpgInformesParametros.ItemLinks.Add(this.bedSeleccionarTexto);
            this.rpgInformesParametros.ItemLinks.Add(this.bEiCliente);
            this.rpgInformesParametros.ItemLinks.Add(this.beIMercaderia);
            this.rpgInformesParametros.ItemLinks.Add(this.bbiRefrescar);
            this.rpgInformesParametros.Name = "rpgInformesParametros";
            this.rpgInformesParametros.Text = "Parámetros";
            // 
            // rpgInformesParametros2
            // 
            this.rpgInformesParametros2.ItemLinks.Add(this.bsItemTipoReporte);
            this.rpgInformesParametros2.ItemLinks.Add(this.blsTipoReporte);
            this.rpgInformesParametros2.Name = "rpgInformesParametros2";
            this.rpgInformesParametros2.Text = "Tipo de Reporte";
            // 
            // rpgInformesImprimir
            // 
            this.rpgInformesImprimir.ItemLinks.Add(this.bbiPrintPreview);
            this.rpgInformesImprimir.ItemLinks.Add(this.biExportar);
            this.rpgInformesImprimir.Name = "rpgInformesImprimir";
            this.rpgInformesImprimir.Text = "Imprimir";
            // 
            // rpgInformesDetalles
            // 
            this.rpgInformesDetalles.ItemLinks.Add(this.bbiCerrarDetalles);
            this.rpgInformesDetalles.Name = "rpgInformesDetalles";
            this.rpgInformesDetalles.Text = "Detalles";
            // 
            // rpCierresProgramados
            // 
            this.rpCierresProgramados.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgCierresProgramadosPrincipal});
            this.rpCierresProgramados.Name = "rpCierresProgramados";
            this.rpCierresProgramados.Text = "Cierres Programados";
            this.rpCierresProgramados.Visible = false;
            // 
            // rpgCierresProgramadosPrincipal
            // 
            this.rpgCierresProgramadosPrincipal.ItemLinks.Add(this.bbiSave);
            this.rpgCierresProgramadosPrincipal.ItemLinks.Add(this.bbiCancel);
            this.rpgCierresProgramadosPrincipal.Name = "rpgCierresProgramadosPrincipal";
            this.rpgCierresProgramadosPrincipal.Text = "Cierres";
            // 
            // rpCierresManuales
            // 
            this.rpCierresManuales.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgCierresManualesPrincipal});
            this.rpCierresManuales.Name = "rpCierresManuales";
            this.rpCierresManuales.Text = "Cierres Manuales";
            this.rpCierresManuales.Visible = false;
            // 
            // rpgCierresManualesPrincipal
            // 
            this.rpgCierresManualesPrincipal.ItemLinks.Add(this.bbiSave);
            this.rpgCierresManualesPrincipal.ItemLinks.Add(this.bbiCancel);
            this.rpgCierresManualesPrincipal.Name = "rpgCierresManualesPrincipal";
            this.rpgCierresManualesPrincipal.Text = "Cierres";
            // 
            // rpCentrodeCostos
            // 
            this.rpCentrodeCostos.Name = "rpCentrodeCostos";
            this.rpCentrodeCostos.Text = "CentrodeCostos";
            this.rpCentrodeCostos.Visible = false;
            // 
            // rpCentrodeCostosx
            // 
            this.rpCentrodeCostosx.Name = "rpCentrodeCostosx";
            this.rpCentrodeCostosx.Text = "CentrodeCostosx";
            this.rpCentrodeCostosx.Visible = false;
            // 
            // rpUsuario
            // 
            this.rpUsuario.Name = "rpUsuario";
            this.rpUsuario.Text = "Usuario";
            this.rpUsuario.Visible = false;
            // 
            // rpMenuTransacciones
            // 
            this.rpMenuTransacciones.Name = "rpMenuTransacciones";
            this.rpMenuTransacciones.Text = "MenuTransacciones";
            this.rpMenuTransacciones.Visible = false;
            // 
            // bbiAgregar
            // 
            this.bbiAgregar.Caption = "Agregar";
            this.bbiAgregar.Name = "bbiAgregar";
            this.bbiAgregar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAgregar_ItemClick);
            // 
            // bbiEditar
            // 
            this.bbiEditar.Caption = "Editar";
            this.bbiEditar.Name = "bbiEditar";
            this.bbiEditar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiEditar_ItemClick);
            // 
            // bbiEliminar
            // 
            this.bbiEliminar.Caption = "Eliminar";
            this.bbiEliminar.Name = "bbiEliminar";
            this.bbiEliminar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiEliminar_ItemClick);
            // 
            // bbiRefrescar
            // 
            this.bbiRefrescar.Caption = "Refrescar";
            this.bbiRefrescar.Name = "bbiRefrescar";
            this.bbiRefrescar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiRefrescar_ItemClick);
            // 
            // bbiAnterior
            // 
            this.bbiAnterior.Caption = "Anterior";
            this.bbiAnterior.Name = "bbiAnterior";
            this.bbiAnterior.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAnterior_ItemClick);
            // 
            // bbiProximo
            // 
            this.bbiProximo.Caption = "Próximo";
            this.bbiProximo.Name = "bbiProximo";
            this.bbiProximo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiProximo_ItemClick);
            // 
            // bbiPrintPreview
            // 
            this.bbiPrintPreview.Caption = "Vista Previa";
            this.bbiPrintPreview.Name = "bbiPrintPreview";
            this.bbiPrintPreview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiPrintPreview_ItemClick);
            // 
            // biExportar
            // 
            this.biExportar.Caption = "Exportar";
            this.biExportar.Name = "biExportar";
            this.biExportar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biExportar_ItemClick);
            // 
            // bbiHome
            // 
            this.bbiHome.Caption = "Menu";
            this.bbiHome.Name = "bbiHome";
            this.bbiHome.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiHome_ItemClick);
            // 
            // bbiSave
            // 
            this.bbiSave.Caption = "Guardar";
            this.bbiSave.Name = "bbiSave";
            this.bbiSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSave_ItemClick);
            // 
            // bbiSaveExit
            // 
            this.bbiSaveExit.Caption = "Guardar y Salir";
            this.bbiSaveExit.Name = "bbiSaveExit";
            this.bbiSaveExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSaveExit_ItemClick);
            // 
            // bbiCancel
            // 
            this.bbiCancel.Caption = "Cancelar";
            this.bbiCancel.Name = "bbiCancel";
            this.bbiCancel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiCancel_ItemClick);
            // 
            // bbiSaveG
            // 
            this.bbiSaveG.Caption = "Guardar";
            this.bbiSaveG.Name = "bbiSaveG";
            // 
            // bbiCerrarDetalles
            // 
            this.bbiCerrarDetalles.Caption = "Cerrar Detalles";
            this.bbiCerrarDetalles.Name = "bbiCerrarDetalles";
            this.bbiCerrarDetalles.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiCerrarDetalles_ItemClick);
            // 
            // brCheck
            // 
            this.brCheck.Caption = "Solo Estimados";
            this.brCheck.Name = "brCheck";
            // 
            // bedFechaDesde
            // 
            this.bedFechaDesde.Caption = "Desde";
            this.bedFechaDesde.Edit = this.repositoryItemDateEdit1;
            this.bedFechaDesde.Width = 120;
            this.bedFechaDesde.Name = "bedFechaDesde";
            // 
            // bedFechaHasta
            // 
            this.bedFechaHasta.Caption = "Hasta";
            this.bedFechaHasta.Edit = this.repositoryItemDateEdit2;
            this.bedFechaHasta.Width = 120;
            this.bedFechaHasta.Name = "bedFechaHasta";
            // 
            // bedSeleccioneCuenta
            // 
            this.bedSeleccioneCuenta.Caption = "Cuenta";
            this.bedSeleccioneCuenta.Edit = this.repositoryItemComboBox1;
            this.bedSeleccioneCuenta.Width = 120;
            this.bedSeleccioneCuenta.Name = "bedSeleccioneCuenta";
            // 
            // bedSeleccionarTexto
            // 
            this.bedSeleccionarTexto.Caption = "Indique Articulo:    ";
            this.bedSeleccionarTexto.Edit = this.repositoryItemTextEdit2;
            this.bedSeleccionarTexto.Width = 120;
            this.bedSeleccionarTexto.Name = "bedSeleccionarTexto";
            // 
            // bbiReportes
            // 
            this.bbiReportes.Caption = "Reportes";
            this.bbiReportes.Name = "bbiReportes";
            this.bbiReportes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiReportes_ItemClick);
            // 
            // bbiImprimirComprobante
            // 
            this.bbiImprimirComprobante.Caption = "Imprimir Comprobante";
            this.bbiImprimirComprobante.Name = "bbiImprimirComprobante";
            this.bbiImprimirComprobante.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiImprimirComprobante_ItemClick);
            // 
            // bbiAbrirComprobante
            // 
            this.bbiAbrirComprobante.Caption = "Abrir Comprobante";
            this.bbiAbrirComprobante.Name = "bbiAbrirComprobante";
            this.bbiAbrirComprobante.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAbrirComprobante_ItemClick);
            // 
            // bbiCajaBancos
            // 
            this.bbiCajaBancos.Caption = "Caja y Bancos";
            this.bbiCajaBancos.Name = "bbiCajaBancos";
            this.bbiCajaBancos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiExpande_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Carpetas y Operaciones";
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiExpande_ItemClick);
            // 
            // bbiExpandirRendicionesOP
            // 
            this.bbiExpandirRendicionesOP.Caption = "Rendiciones y Ordenes de Pago";
            this.bbiExpandirRendicionesOP.Name = "bbiExpandirRendicionesOP";
            this.bbiExpandirRendicionesOP.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiExpande_ItemClick);
            // 
            // bbiDesplegarAdministracion
            // 
            this.bbiDesplegarAdministracion.Caption = "Administración";
            this.bbiDesplegarAdministracion.Name = "bbiDesplegarAdministracion";
            this.bbiDesplegarAdministracion.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiExpande_ItemClick);
            // 
            // bbiDesplegarCierresModulos
            // 
            this.bbiDesplegarCierresModulos.Caption = "Cierres de Modulos";
            this.bbiDesplegarCierresModulos.Name = "bbiDesplegarCierresModulos";
            this.bbiDesplegarCierresModulos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiExpande_ItemClick);
            // 
            // blcCambiarSkin
            // 
            this.blcCambiarSkin.Caption = "Apariencia";
            this.blcCambiarSkin.Name = "blcCambiarSkin";
            // 
            // bEiCliente
            // 
            this.bEiCliente.Caption = "Cliente";
            this.bEiCliente.Edit = this.repositoryItemComboBox4;
            this.bEiCliente.Width = 120;
            this.bEiCliente.Name = "bEiCliente";
            // 
            // beIMercaderia
            // 
            this.beIMercaderia.Caption = "Mercaderia";
            this.beIMercaderia.Edit = this.repositoryItemComboBox5;
            this.beIMercaderia.Width = 120;
            this.beIMercaderia.Name = "beIMercaderia";
            // 
            // bbiGrillaVistaFilasPares
            // 
            this.bbiGrillaVistaFilasPares.Caption = "Filas Pares";
            this.bbiGrillaVistaFilasPares.Name = "bbiGrillaVistaFilasPares";
            this.bbiGrillaVistaFilasPares.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiGrillaVistaOpcion_ItemClick);
            // 
            // bbiGrillaVistaLineasVerticales
            // 
            this.bbiGrillaVistaLineasVerticales.Caption = "Lineas Verticales";
            this.bbiGrillaVistaLineasVerticales.Name = "bbiGrillaVistaLineasVerticales";
            this.bbiGrillaVistaLineasVerticales.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiGrillaVistaOpcion_ItemClick);
            // 
            // bbiGrillaVistaLineasHorizontales
            // 
            this.bbiGrillaVistaLineasHorizontales.Caption = "Lineas Horizontales";
            this.bbiGrillaVistaLineasHorizontales.Name = "bbiGrillaVistaLineasHorizontales";
            this.bbiGrillaVistaLineasHorizontales.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiGrillaVistaOpcion_ItemClick);
            // 
            // bbiGrillaVistaBuscar
            // 
            this.bbiGrillaVistaBuscar.Caption = "Panel de Busqueda";
            this.bbiGrillaVistaBuscar.Name = "bbiGrillaVistaBuscar";
            this.bbiGrillaVistaBuscar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiGrillaVistaOpcion_ItemClick);
            // 
            // bbiGrillaVistaFilasImpares
            // 
            this.bbiGrillaVistaFilasImpares.Caption = "Filas Impares";
            this.bbiGrillaVistaFilasImpares.Name = "bbiGrillaVistaFilasImpares";
            this.bbiGrillaVistaFilasImpares.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiGrillaVistaOpcion_ItemClick);
            // 
            // bbiGrillaVistaPie
            // 
            this.bbiGrillaVistaPie.Caption = "Pie de Grilla";
            this.bbiGrillaVistaPie.Name = "bbiGrillaVistaPie";
            this.bbiGrillaVistaPie.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiGrillaVistaOpcion_ItemClick);
            // 
            // bbLOpcionesGrilla
            // 
            this.bbLOpcionesGrilla.Caption = "Opciones de Grilla";
            this.bbLOpcionesGrilla.Name = "bbLOpcionesGrilla";
            this.bbLOpcionesGrilla.ItemLinks.Add(this.bbiGrillaVistaBuscar);
            this.bbLOpcionesGrilla.ItemLinks.Add(this.bbiGrillaVistaFilasImpares);
            this.bbLOpcionesGrilla.ItemLinks.Add(this.bbiGrillaVistaFilasPares);
            this.bbLOpcionesGrilla.ItemLinks.Add(this.bbiGrillaVistaLineasVerticales);
            this.bbLOpcionesGrilla.ItemLinks.Add(this.bbiGrillaVistaLineasHorizontales);
            this.bbLOpcionesGrilla.ItemLinks.Add(this.bbiGrillaVistaPie);
            this.bbLOpcionesGrilla.ItemLinks.Add(this.bbiGuardarValoresGrilla);
            this.bbLOpcionesGrilla.ItemLinks.Add(this.bbiResetearValores);
            // 
            // bbiGuardarValoresGrilla
            // 
            this.bbiGuardarValoresGrilla.Caption = "Guardar Valores";
            this.bbiGuardarValoresGrilla.Name = "bbiGuardarValoresGrilla";
            this.bbiGuardarValoresGrilla.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiGrillaVistaOpcion_ItemClick);
            // 
            // bbiResetearValores
            // 
            this.bbiResetearValores.Caption = "Resetear Valores";
            this.bbiResetearValores.Name = "bbiResetearValores";
            this.bbiResetearValores.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiGrillaVistaOpcion_ItemClick);
            // 
            // bbiAbrirReporte
            // 
            this.bbiAbrirReporte.Caption = "Abrir Reporte";
            this.bbiAbrirReporte.Name = "bbiAbrirReporte";
            this.bbiAbrirReporte.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAbrirReporte_ItemClick);
            // 
            // blsTipoReporte
            // 
            this.blsTipoReporte.Caption = "Tipos de Reporte";
            this.blsTipoReporte.Name = "blsTipoReporte";
            this.blsTipoReporte.Strings.AddRange(new string[] {
            "Pendientes de Facturar",
            "Todas",
            "Solo Facturadas",
            "Conceptos Pendientes de Carpetas Facturadas",
            "Pendientes de Facturar al 31/12/2019"});
            this.blsTipoReporte.ListItemClick += new DevExpress.XtraBars.ListItemClickEventHandler(this.blsTipoReporte_ListItemClick);
            // 
            // bsItemTipoReporte
            // 
            this.bsItemTipoReporte.Caption = "Tipo de Reporte";
            this.bsItemTipoReporte.Name = "bsItemTipoReporte";
            // 
            // barButtonGroup1
            // 
            this.barButtonGroup1.Caption = "barButtonGroup1";
            this.barButtonGroup1.Name = "barButtonGroup1";
            // 
            // barButtonGroup2
            // 
            this.barButtonGroup2.Caption = "barButtonGroup2";
            this.barButtonGroup2.Name = "barButtonGroup2";
            // 
            // barButtonGroup3
            // 
            this.barButtonGroup3.Caption = "barButtonGroup3";
            this.barButtonGroup3.Name = "barButtonGroup3";
            // 
            // barButtonGroup4
            // 
            this.barButtonGroup4.Caption = "barButtonGroup4";
            this.barButtonGroup4.Name = "barButtonGroup4";
            // 
            // barButtonGroup5
            // 
            this.barButtonGroup5.Caption = "barButtonGroup5";
            this.barButtonGroup5.Name = "barButtonGroup5";
            // 
            // barButtonGroup6
            // 
            this.barButtonGroup6.Caption = "barButtonGroup6";
            this.barButtonGroup6.Name = "barButtonGroup6";
            // 
            // barButtonGroup7
            // 
            this.barButtonGroup7.Caption = "barButtonGroup7";
            this.barButtonGroup7.Name = "barButtonGroup7";
            // 
            // barButtonGroup8
            // 
            this.barButtonGroup8.Caption = "barButtonGroup8";
            this.barButtonGroup8.Name = "barButtonGroup8";
            // 
            // bedLookUpEditCliente
            // 
            this.bedLookUpEditCliente.Caption = "Cliente";
            this.bedLookUpEditCliente.Edit = this.repositoryItemLookUpEdit2;
            this.bedLookUpEditCliente.Width = 120;
            this.bedLookUpEditCliente.Name = "bedLookUpEditCliente";
            // 
            // bedNroRendicion
            // 
            this.bedNroRendicion.Caption = "Nro. Rendición";
            this.bedNroRendicion.Edit = this.repositoryItemTextEdit3;
            this.bedNroRendicion.Width = 120;
            this.bedNroRendicion.Name = "bedNroRendicion";
            // 
            // bedCarpeta
            // 
            this.bedCarpeta.Caption = "Carpeta";
            this.bedCarpeta.Edit = this.repositoryItemGridLookUpEdit1;
            this.bedCarpeta.Width = 120;
            this.bedCarpeta.Name = "bedCarpeta";
            // 
            // btnBorrarCamposFiltro
            // 
            this.btnBorrarCamposFiltro.Caption = "Borrar Filtros";
            this.btnBorrarCamposFiltro.Name = "btnBorrarCamposFiltro";
            this.btnBorrarCamposFiltro.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBorrarCamposFiltro_ItemClick);
            // 
            // barButtonGroup9
            // 
            this.barButtonGroup9.Caption = "barButtonGroup9";
            this.barButtonGroup9.Name = "barButtonGroup9";
            // 
            // bbiAsientosContable
            // 
            this.bbiAsientosContable.Caption = "Asientos Contables";
            this.bbiAsientosContable.Name = "bbiAsientosContable";
            this.bbiAsientosContable.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAsientosContable_ItemClick);
            // 
            // bbiRecibos
            // 
            this.bbiRecibos.Caption = "Recibos";
            this.bbiRecibos.Name = "bbiRecibos";
            // 
            // barButtonGroup10
            // 
            this.barButtonGroup10.Caption = "barButtonGroup10";
            this.barButtonGroup10.Name = "barButtonGroup10";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Principal";
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiExpande_ItemClick);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Facturas de Ventas";
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiExpande_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "barSubItem1";
            this.barSubItem1.Name = "barSubItem1";
            // 
            // bbiBackup
            // 
            this.bbiBackup.Caption = "Backup";
            this.bbiBackup.Name = "bbiBackup";
            this.bbiBackup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiBackup_ItemClick);
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "barButtonItem7";
            this.barButtonItem7.Name = "barButtonItem7";
            // 
            // barButtonItem8
            // 
            this.barButtonItem8.Caption = "barButtonItem8";
            this.barButtonItem8.Name = "barButtonItem8";
            // 
            // barButtonItem9
            // 
            this.barButtonItem9.Caption = "barButtonItem9";
            this.barButtonItem9.Name = "barButtonItem9";
            // 
            // barSubItem2
            // 
            this.barSubItem2.Caption = "barSubItem2";
            this.barSubItem2.Name = "barSubItem2";
            // 
            // bBINuevaFactura
            // 
            this.bBINuevaFactura.Caption = "Nueva Factura";
            this.bBINuevaFactura.Name = "bBINuevaFactura";
            this.bBINuevaFactura.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBINuevaFactura_ItemClick);
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "Facturas de Exportacion";
            this.barButtonItem5.Name = "barButtonItem5";
            this.barButtonItem5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiExpande_ItemClick);
            // 
            // barSubItem3
            // 
            this.barSubItem3.Caption = "barSubItem3";
            this.barSubItem3.Name = "barSubItem3";
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "Nuevo Recibo";
            this.barButtonItem6.Name = "barButtonItem6";
            this.barButtonItem6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem6_ItemClick);
            // 
            // barButtonItem10
            // 
            this.barButtonItem10.Caption = "Listado de Recibos";
            this.barButtonItem10.Name = "barButtonItem10";
            this.barButtonItem10.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem10_ItemClick);
            // 
            // barSubItem4
            // 
            this.barSubItem4.Caption = "barSubItem4";
            this.barSubItem4.Name = "barSubItem4";
            // 
            // cBINuevaProforma
            // 
            this.cBINuevaProforma.Caption = "Nueva Proforma";
            this.cBINuevaProforma.Name = "cBINuevaProforma";
            this.cBINuevaProforma.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.cBINuevaProforma_ItemClick);
            // 
            // bBIBuscarProformas
            // 
            this.bBIBuscarProformas.Caption = "Listado de Proformas";
            this.bBIBuscarProformas.Name = "bBIBuscarProformas";
            this.bBIBuscarProformas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiExpande_ItemClick);
            // 
            // barSubItem5
            // 
            this.barSubItem5.Caption = "barSubItem5";
            this.barSubItem5.Name = "barSubItem5";
            // 
            // barButtonItem13
            // 
            this.barButtonItem13.Caption = "barButtonItem13";
            this.barButtonItem13.Name = "barButtonItem13";
            // 
            // barButtonItem14
            // 
            this.barButtonItem14.Caption = "Clientes";
            this.barButtonItem14.Name = "barButtonItem14";
            this.barButtonItem14.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem14_ItemClick);
            // 
            // barSubItem6
            // 
            this.barSubItem6.Caption = "barSubItem6";
            this.barSubItem6.Name = "barSubItem6";
            // 
            // barButtonItem15
            // 
            this.barButtonItem15.Caption = "barButtonItem15";
            this.barButtonItem15.Name = "barButtonItem15";
            // 
            // barButtonItem16
            // 
            this.barButtonItem16.Caption = "Servicios";
            this.barButtonItem16.Name = "barButtonItem16";
            this.barButtonItem16.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem16_ItemClick);
            // 
            // bbiSucursal
            // 
            this.bbiSucursal.Caption = "Sucursal";
            this.bbiSucursal.Edit = this.repositoryBbiSucursal;
            this.bbiSucursal.Width = 120;
            this.bbiSucursal.Name = "bbiSucursal";
            // 
            // bbiImportarPadron
            // 
            this.bbiImportarPadron.Caption = "Padrón ARBA";
            this.bbiImportarPadron.Name = "bbiImportarPadron";
            this.bbiImportarPadron.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiImportarPadron_ItemClick);
            // 
            // bedMoneda
            // 
            this.bedMoneda.Caption = "Moneda";
            this.bedMoneda.Edit = this.repositoryItemComboBox2;
            this.bedMoneda.Width = 120;
            this.bedMoneda.Name = "bedMoneda";
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "Habilitar Moneda";
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.ItemDoubleClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemDoubleClick);
            // 
            // barButtonItem11
            // 
            this.barButtonItem11.Caption = "Facturar Carpetas";
            this.barButtonItem11.Name = "barButtonItem11";
            this.barButtonItem11.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem11_ItemClick);
            // 
            // btnAnticipoCuentaYOrden
            // 
            this.btnAnticipoCuentaYOrden.Caption = "Anticipos Cuenta y Orden";
            this.btnAnticipoCuentaYOrden.Name = "btnAnticipoCuentaYOrden";
            this.btnAnticipoCuentaYOrden.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAnticipoCuentaYOrden_ItemClick);
            // 
            // bbiImportarPadronAGIP
            // 
            this.bbiImportarPadronAGIP.Caption = "Padrón AGIP";
            this.bbiImportarPadronAGIP.Name = "bbiImportarPadronAGIP";
            this.bbiImportarPadronAGIP.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiImportarPadronAGIP_ItemClick);
            // 
            // barButtonImportHSBC
            // 
            this.barButtonImportHSBC.Caption = "Importar HSBC";
            this.barButtonImportHSBC.Name = "barButtonImportHSBC";
            this.barButtonImportHSBC.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonImportHSBC_ItemClick);
            // 
            // barButtonImportSANTANDER
            // 
            this.barButtonImportSANTANDER.Caption = "Importar Santander";
            this.barButtonImportSANTANDER.Name = "barButtonImportSANTANDER";
            this.barButtonImportSANTANDER.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonImportSANTANDER_ItemClick);
            // 
            // bbiEnviarAATA
            // 
            this.bbiEnviarAATA.Caption = "Enviar Clientes ATA";
            this.bbiEnviarAATA.Name = "bbiEnviarAATA";
            this.bbiEnviarAATA.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiEnviarAATA_ItemClick);
            // 
            // barButtonItem12
            // 
            this.barButtonItem12.Caption = "Estadístico de Gastos";
            this.barButtonItem12.Name = "barButtonItem12";
            this.barButtonItem12.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem12_ItemClick_2);
            // 
            // bBIBuscarFacturas
            // 
            this.bBIBuscarFacturas.Caption = "Buscar Facturas";
            this.bBIBuscarFacturas.Name = "bBIBuscarFacturas";
            this.bBIBuscarFacturas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBIBuscarFacturas_ItemClick);
            // 
            // repositoryBbiSucursal
            // 
            this.repositoryBbiSucursal.DisplayMember = "Sucursal";
            this.repositoryBbiSucursal.ValueMember = "Sucursal";
            this.repositoryBbiSucursal.NullText = "";
            this.repositoryBbiSucursal.Name = "repositoryBbiSucursal";
            // 
            // repositoryItemComboBox2
            // 
            this.repositoryItemComboBox2.Items.AddRange(new object[] {
            "Pesos",
            "Dolares"});
            this.repositoryItemComboBox2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            // 
            // repositoryItemGridLookUpEdit1
            // 
            this.repositoryItemGridLookUpEdit1.View = this.repositoryItemGridLookUpEdit1View;
            this.repositoryItemGridLookUpEdit1.Name = "repositoryItemGridLookUpEdit1";
            // 
            // rIHVerRendicionInternadeGastos
            // 
            this.rIHVerRendicionInternadeGastos.Name = "rIHVerRendicionInternadeGastos";
            this.rIHVerRendicionInternadeGastos.Click += new System.EventHandler(this.rIHVerRendicionInternadeGastos_Click);
            // 
            // rIHLEChequesTercerosRecibo
            // 
            this.rIHLEChequesTercerosRecibo.Name = "rIHLEChequesTercerosRecibo";
            this.rIHLEChequesTercerosRecibo.Click += new System.EventHandler(this.rIHLEChequesTercerosRecibo_Click);
            // 
            // popupMenuRecibos
            // 
            this.popupMenuRecibos.ItemLinks.Add(this.bbiAbrirComprobante);
            this.popupMenuRecibos.ItemLinks.Add(this.bbiImprimirComprobante);
            this.popupMenuRecibos.Name = "popupMenuRecibos";
            this.popupMenuRecibos.Ribbon = this.ribbonControl1;
            // 
            // popupMenuCarpetasdeOperaciones
            // 
            this.popupMenuCarpetasdeOperaciones.ItemLinks.Add(this.bbiAbrirReporte);
            this.popupMenuCarpetasdeOperaciones.Name = "popupMenuCarpetasdeOperaciones";
            this.popupMenuCarpetasdeOperaciones.Ribbon = this.ribbonControl1;
            // 
            // popupMenu1
            // 
            this.popupMenu1.Name = "popupMenu1";
            this.popupMenu1.Ribbon = this.ribbonControl1;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.Opciones);
            this.panelControl1.Controls.Add(this.treeList1);
            this.panelControl1.Controls.Add(this.panel1);
            this.panelControl1.Controls.Add(this.marqueeProgressBarControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(240, 600);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(240, 64);
            // 
            // label1
            // 
            this.label1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label1.Location = new System.Drawing.Point(4, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(112, 24);
            this.label1.Text = "Recibos";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.Click += new System.EventHandler(this.label1_Click);
            this.label1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label1_MouseDown);
            // 
            // label2
            // 
            this.label2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label2.Location = new System.Drawing.Point(120, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(112, 24);
            this.label2.Text = "Carpetas";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label2.Click += new System.EventHandler(this.label2_Click);
            this.label2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label1_MouseDown);
            // 
            // label3
            // 
            this.label3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label3.Location = new System.Drawing.Point(4, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(112, 24);
            this.label3.Text = "Rendiciones";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label3.Click += new System.EventHandler(this.label3_Click);
            this.label3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label1_MouseDown);
            // 
            // label4
            // 
            this.label4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label4.Location = new System.Drawing.Point(120, 32);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(112, 24);
            this.label4.Text = "Compras";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label4.Click += new System.EventHandler(this.label4_Click);
            this.label4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label1_MouseDown);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(236, 4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(1, 1);
            // 
            // Opciones
            // 
            this.Opciones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Opciones.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.nvgCajayBanco,
            this.nvgInformes,
            this.nvgOrdenesdePago,
            this.nvgAdministracion,
            this.nvgIVAExportacion,
            this.nvgCierres,
            this.nvgPresupuestosSeguimiento,
            this.nvgUsuarios,
            this.nvgReportes});
            this.Opciones.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.nvCuentasBancarias,
            this.nvMovimientosBancarios,
            this.nvConciliacionBancaria,
            this.nvConciliacion,
            this.nvDepositosBancarios,
            this.nvTransferencias,
            this.nvChequesTerceros,
            this.navRechazarCheques,
            this.nvChequesPropiosTodos,
            this.nvChequesPropiosEntregados,
            this.nvHistoricoCheques,
            this.nvChequesPropiosRechazados,
            this.nvChequesPropiosAnulados,
            this.nvCarpetas,
            this.nvEstadosConceptos,
            this.nvIngresoManual,
            this.nvLiquidacionCarpetas,
            this.nvInformeDetalleProformas,
            this.navBarItem4,
            this.navBarItem3,
            this.navBarItem5,
            this.nvInformeDetalleFacturasVentas,
            this.nvCarpetasComprobantes,
            this.nvEstadoProductos,
            this.nvRepFleteAereo,
            this.nvOrdenPagoConfirmadas,
            this.nvFondosARendir,
            this.nvSolicitudFondo,
            this.nvPagosCancelaciones,
            this.nvOrdenPagoDetalle,
            this.navBarItem2,
            this.nvRecibos,
            this.nvRecibosDetalle,
            this.nvClientes,
            this.nvAgentes,
            this.nvProveedores,
            this.nvCuentasCorrientes,
            this.nvServicios,
            this.navBarItem6,
            this.navBarItem7,
            this.nvCuentas,
            this.nvCentrosdeCostos,
            this.nvDivision,
            this.nvSubDivision,
            this.nvRubro,
            this.nvSubRubro,
            this.nvRegimen_IG,
            this.navBarItem1,
            this.nvMovimientosRealizados,
            this.nvTransacciones,
            this.nvInformeIVAComprasPLS,
            this.nvRG3685,
            this.nv4597LibroIvaDigital,
            this.nvRGSifereSicore,
            this.nvImportarVENTASAFIP,
            this.nvConsultaFacturaEX,
            this.nvCierresManuales,
            this.nvCierresMensuales,
            this.nvPresupuestos,
            this.nvUsuarios,
            this.nvGruposdeUsuarios,
            this.nvPermisos,
            this.nvMenuAyuda,
            this.nvSalir});
            this.Opciones.Name = "Opciones";
            // 
            // nvgCajayBanco
            // 
            this.nvgCajayBanco.Caption = "Caja y Bancos";
            this.nvgCajayBanco.Expanded = false;
            this.nvgCajayBanco.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.nvCuentasBancarias),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nvMovimientosBancarios),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nvConciliacionBancaria),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nvConciliacion),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nvDepositosBancarios),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nvTransferencias),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nvChequesTerceros),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navRechazarCheques),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nvChequesPropiosTodos),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nvChequesPropiosEntregados),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nvHistoricoCheques),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nvChequesPropiosRechazados),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nvChequesPropiosAnulados)});
            this.nvgCajayBanco.Name = "nvgCajayBanco";
            // 
            // nvCuentasBancarias
            // 
            this.nvCuentasBancarias.Caption = "Cuentas Bancarias";
            this.nvCuentasBancarias.Name = "nvCuentasBancarias";
            this.nvCuentasBancarias.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_LinkClicked);
            // 
            // nvMovimientosBancarios
            // 
            this.nvMovimientosBancarios.Caption = "Movimientos Bancarios";
            this.nvMovimientosBancarios.Name = "nvMovimientosBancarios";
            this.nvMovimientosBancarios.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_LinkClicked);
            // 
            // nvConciliacionBancaria
            // 
            this.nvConciliacionBancaria.Caption = "Conciliacion de Bancos";
            this.nvConciliacionBancaria.Name = "nvConciliacionBancaria";
            this.nvConciliacionBancaria.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_LinkClicked);
            // 
            // nvConciliacion
            // 
            this.nvConciliacion.Caption = "Conciliacion General";
            this.nvConciliacion.Name = "nvConciliacion";
            this.nvConciliacion.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_LinkClicked);
            // 
            // nvDepositosBancarios
            // 
            this.nvDepositosBancarios.Caption = "Depositos Bancarios";
            this.nvDepositosBancarios.Name = "nvDepositosBancarios";
            this.nvDepositosBancarios.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_LinkClicked);
            // 
            // nvTransferencias
            // 
            this.nvTransferencias.Caption = "Transferencias Bancarias";
            this.nvTransferencias.Name = "nvTransferencias";
            this.nvTransferencias.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_LinkClicked);
            // 
            // nvChequesTerceros
            // 
            this.nvChequesTerceros.Caption = "Cheques de 3ros";
            this.nvChequesTerceros.Name = "nvChequesTerceros";
            this.nvChequesTerceros.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_LinkClicked);
            // 
            // navRechazarCheques
            // 
            this.navRechazarCheques.Caption = "Rechazar o Devolver Cheques";
            this.navRechazarCheques.Name = "navRechazarCheques";
            this.navRechazarCheques.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_LinkClicked);
            // 
            // nvChequesPropiosTodos
            // 
            this.nvChequesPropiosTodos.Caption = "Propios Todos";
            this.nvChequesPropiosTodos.Name = "nvChequesPropiosTodos";
            this.nvChequesPropiosTodos.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_LinkClicked);
            // 
            // nvChequesPropiosEntregados
            // 
            this.nvChequesPropiosEntregados.Caption = "Propios Entregados";
            this.nvChequesPropiosEntregados.Name = "nvChequesPropiosEntregados";
            this.nvChequesPropiosEntregados.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_LinkClicked);
            // 
            // nvHistoricoCheques
            // 
            this.nvHistoricoCheques.Caption = "Historico de Cheques Propios";
            this.nvHistoricoCheques.Name = "nvHistoricoCheques";
            this.nvHistoricoCheques.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_LinkClicked);
            // 
            // nvChequesPropiosRechazados
            // 
            this.nvChequesPropiosRechazados.Caption = "Propios Rechazados";
            this.nvChequesPropiosRechazados.Name = "nvChequesPropiosRechazados";
            this.nvChequesPropiosRechazados.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_LinkClicked);
            // 
            // nvChequesPropiosAnulados
            // 
            this.nvChequesPropiosAnulados.Caption = "Propios Anulados";
            this.nvChequesPropiosAnulados.Name = "nvChequesPropiosAnulados";
            this.nvChequesPropiosAnulados.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_LinkClicked);
            // 
            // nvgInformes
            // 
            this.nvgInformes.Caption = "Carpetas y Operaciones";
            this.nvgInformes.Expanded = false;
            this.nvgInformes.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.nvCarpetas),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nvEstadosConceptos),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nvIngresoManual),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nvLiquidacionCarpetas),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nvInformeDetalleProformas),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem4),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem3),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem5),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nvInformeDetalleFacturasVentas),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nvCarpetasComprobantes),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nvEstadoProductos),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nvRepFleteAereo)});
            this.nvgInformes.Name = "nvgInformes";
            // 
            // nvCarpetas
            // 
            this.nvCarpetas.Caption = "Carpetas de Operaciones";
            this.nvCarpetas.Name = "nvCarpetas";
            this.nvCarpetas.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_LinkClicked);
            // 
            // nvEstadosConceptos
            // 
            this.nvEstadosConceptos.Caption = "Estados de Conceptos a Facturar";
            this.nvEstadosConceptos.Name = "nvEstadosConceptos";
            this.nvEstadosConceptos.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_LinkClicked);
            // 
            // nvIngresoManual
            // 
            this.nvIngresoManual.Caption = "Ingreso Manual";
            this.nvIngresoManual.Name = "nvIngresoManual";
            this.nvIngresoManual.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_LinkClicked);
            // 
            // nvLiquidacionCarpetas
            // 
            this.nvLiquidacionCarpetas.Caption = "Liquidacion de Carpetas / Proformas";
            this.nvLiquidacionCarpetas.Name = "nvLiquidacionCarpetas";
            this.nvLiquidacionCarpetas.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_LinkClicked);
            // 
            // nvInformeDetalleProformas
            // 
            this.nvInformeDetalleProformas.Caption = "Informe de Conceptos en Proformas";
            this.nvInformeDetalleProformas.Name = "nvInformeDetalleProformas";
            this.nvInformeDetalleProformas.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_LinkClicked);
            // 
            // navBarItem4
            // 
            this.navBarItem4.Caption = "Informe de Detalle de Facturas";
            this.navBarItem4.Name = "navBarItem4";
            this.navBarItem4.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_LinkClicked);
            // 
            // navBarItem3
            // 
            this.navBarItem3.Caption = "Informe de Detalle de Operaciones";
            this.navBarItem3.Name = "navBarItem3";
            this.navBarItem3.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_LinkClicked);
            // 
            // navBarItem5
            // 
            this.navBarItem5.Caption = "Cuaderno de Operaciones";
            this.navBarItem5.Name = "navBarItem5";
            this.navBarItem5.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_LinkClicked);
            // 
            // nvInformeDetalleFacturasVentas
            // 
            this.nvInformeDetalleFacturasVentas.Caption = "Control de Gastos Por Despacho";
            this.nvInformeDetalleFacturasVentas.Name = "nvInformeDetalleFacturasVentas";
            this.nvInformeDetalleFacturasVentas.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nvInformeDetalleFacturasVentas_LinkClicked);
            // 
            // nvCarpetasComprobantes
            // 
            this.nvCarpetasComprobantes.Caption = "Articulos en Carpetas";
            this.nvCarpetasComprobantes.Name = "nvCarpetasComprobantes";
            this.nvCarpetasComprobantes.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_LinkClicked);
            // 
            // nvEstadoProductos
            // 
            this.nvEstadoProductos.Caption = "Estado de Productos";
            this.nvEstadoProductos.Name = "nvEstadoProductos";
            this.nvEstadoProductos.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_LinkClicked);
            // 
            // nvRepFleteAereo
            // 
            this.nvRepFleteAereo.Caption = "Reporte de Flete Aereo";
            this.nvRepFleteAereo.Name = "nvRepFleteAereo";
            this.nvRepFleteAereo.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_LinkClicked);
            // 
            // nvgOrdenesdePago
            // 
            this.nvgOrdenesdePago.Caption = "Rendiciones y Ordenes de Pago";
            this.nvgOrdenesdePago.Expanded = false;
            this.nvgOrdenesdePago.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.nvOrdenPagoConfirmadas),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nvFondosARendir),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nvSolicitudFondo),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nvPagosCancelaciones),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nvOrdenPagoDetalle),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem2),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nvRecibos),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nvRecibosDetalle)});
            this.nvgOrdenesdePago.Name = "nvgOrdenesdePago";
            // 
            // nvOrdenPagoConfirmadas
            // 
            this.nvOrdenPagoConfirmadas.Caption = "Rendiciones de Gastos";
            this.nvOrdenPagoConfirmadas.Name = "nvOrdenPagoConfirmadas";
            this.nvOrdenPagoConfirmadas.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_LinkClicked);
            // 
            // nvFondosARendir
            // 
            this.nvFondosARendir.Caption = "Fondos A Rendir";
            this.nvFondosARendir.Name = "nvFondosARendir";
            this.nvFondosARendir.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_LinkClicked);
            // 
            // nvSolicitudFondo
            // 
            this.nvSolicitudFondo.Caption = "Solicitudes de Fondos";
            this.nvSolicitudFondo.Name = "nvSolicitudFondo";
            this.nvSolicitudFondo.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_LinkClicked);
            // 
            // nvPagosCancelaciones
            // 
            this.nvPagosCancelaciones.Caption = "Pagos a Proveedores (Cancelaciones de Comprobantes)";
            this.nvPagosCancelaciones.Name = "nvPagosCancelaciones";
            this.nvPagosCancelaciones.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_LinkClicked);
            // 
            // nvOrdenPagoDetalle
            // 
            this.nvOrdenPagoDetalle.Caption = "Ordenes de Pago(Detalle de Egresos)";
            this.nvOrdenPagoDetalle.Name = "nvOrdenPagoDetalle";
            this.nvOrdenPagoDetalle.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_LinkClicked);
            // 
            // navBarItem2
            // 
            this.navBarItem2.Caption = "Listado de Compras";
            this.navBarItem2.Name = "navBarItem2";
            this.navBarItem2.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_LinkClicked);
            // 
            // nvRecibos
            // 
            this.nvRecibos.Caption = "Recibos de Venta";
            this.nvRecibos.Name = "nvRecibos";
            this.nvRecibos.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_LinkClicked);
            // 
            // nvRecibosDetalle
            // 
            this.nvRecibosDetalle.Caption = "Recibos (Detalle de Ingresos)";
            this.nvRecibosDetalle.Name = "nvRecibosDetalle";
            this.nvRecibosDetalle.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_LinkClicked);
            // 
            // nvgAdministracion
            // 
            this.nvgAdministracion.Caption = "Administración";
            this.nvgAdministracion.Expanded = true;
            this.nvgAdministracion.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.nvClientes),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nvAgentes),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nvProveedores),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nvCuentasCorrientes),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nvServicios),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem6),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem7),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nvCuentas),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nvCentrosdeCostos),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nvDivision),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nvSubDivision),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nvRubro),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nvSubRubro),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nvRegimen_IG),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem1),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nvMovimientosRealizados),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nvTransacciones)});
            this.nvgAdministracion.Name = "nvgAdministracion";
            // 
            // nvClientes
            // 
            this.nvClientes.Caption = "Listado de Clientes";
            this.nvClientes.Name = "nvClientes";
            this.nvClientes.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_LinkClicked);
            // 
            // nvAgentes
            // 
            this.nvAgentes.Caption = "Agentes";
            this.nvAgentes.Name = "nvAgentes";
            this.nvAgentes.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_LinkClicked);
            // 
            // nvProveedores
            // 
            this.nvProveedores.Caption = "Listado de Proveedores";
            this.nvProveedores.Name = "nvProveedores";
            this.nvProveedores.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_LinkClicked);
            // 
            // nvCuentasCorrientes
            // 
            this.nvCuentasCorrientes.Caption = "Cuentas Corrientes";
            this.nvCuentasCorrientes.Name = "nvCuentasCorrientes";
            this.nvCuentasCorrientes.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_LinkClicked);
            // 
            // nvServicios
            // 
            this.nvServicios.Caption = "Listado de Servicios";
            this.nvServicios.Name = "nvServicios";
            this.nvServicios.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_LinkClicked);
            // 
            // navBarItem6
            // 
            this.navBarItem6.Caption = "Cancelaciones de Servicios";
            this.navBarItem6.Name = "navBarItem6";
            this.navBarItem6.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_LinkClicked);
            // 
            // navBarItem7
            // 
            this.navBarItem7.Caption = "Campos Maria";
            this.navBarItem7.Name = "navBarItem7";
            this.navBarItem7.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_LinkClicked);
            // 
            // nvCuentas
            // 
            this.nvCuentas.Caption = "Cuentas Contables";
            this.nvCuentas.Name = "nvCuentas";
            this.nvCuentas.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_LinkClicked);
            // 
            // nvCentrosdeCostos
            // 
            this.nvCentrosdeCostos.Caption = "Centros de Costos";
            this.nvCentrosdeCostos.Name = "nvCentrosdeCostos";
            this.nvCentrosdeCostos.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_LinkClicked);
            // 
            // nvDivision
            // 
            this.nvDivision.Caption = "Division";
            this.nvDivision.Name = "nvDivision";
            this.nvDivision.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_LinkClicked);
            // 
            // nvSubDivision
            // 
            this.nvSubDivision.Caption = "Sub-Division";
            this.nvSubDivision.Name = "nvSubDivision";
            this.nvSubDivision.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_LinkClicked);
            // 
            // nvRubro
            // 
            this.nvRubro.Caption = "Rubro";
            this.nvRubro.Name = "nvRubro";
            this.nvRubro.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_LinkClicked);
            // 
            // nvSubRubro
            // 
            this.nvSubRubro.Caption = "Sub-Rubro";
            this.nvSubRubro.Name = "nvSubRubro";
            this.nvSubRubro.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_LinkClicked);
            // 
            // nvRegimen_IG
            // 
            this.nvRegimen_IG.Caption = "Regimen IG";
            this.nvRegimen_IG.Name = "nvRegimen_IG";
            this.nvRegimen_IG.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_LinkClicked);
            // 
            // navBarItem1
            // 
            this.navBarItem1.Caption = "Plantillas de Asientos";
            this.navBarItem1.Name = "navBarItem1";
            this.navBarItem1.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_LinkClicked);
            // 
            // nvMovimientosRealizados
            // 
            this.nvMovimientosRealizados.Caption = "Movimientos Realizados";
            this.nvMovimientosRealizados.Name = "nvMovimientosRealizados";
            this.nvMovimientosRealizados.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_LinkClicked);
            // 
            // nvTransacciones
            // 
            this.nvTransacciones.Caption = "Transacciones";
            this.nvTransacciones.Name = "nvTransacciones";
            this.nvTransacciones.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_LinkClicked);
            // 
            // nvgIVAExportacion
            // 
            this.nvgIVAExportacion.Caption = "IVA y Exportación";
            this.nvgIVAExportacion.Expanded = false;
            this.nvgIVAExportacion.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.nvInformeIVAComprasPLS),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nvRG3685),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nv4597LibroIvaDigital),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nvRGSifereSicore),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nvImportarVENTASAFIP),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nvConsultaFacturaEX)});
            this.nvgIVAExportacion.Name = "nvgIVAExportacion";
            // 
            // nvInformeIVAComprasPLS
            // 
            this.nvInformeIVAComprasPLS.Caption = "IVA Compras y Cancelaciones";
            this.nvInformeIVAComprasPLS.Name = "nvInformeIVAComprasPLS";
            this.nvInformeIVAComprasPLS.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_LinkClicked);
            // 
            // nvRG3685
            // 
            this.nvRG3685.Caption = "Exportacion Compras y Ventas RG 3685";
            this.nvRG3685.Name = "nvRG3685";
            this.nvRG3685.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_LinkClicked);
            // 
            // nv4597LibroIvaDigital
            // 
            this.nv4597LibroIvaDigital.Caption = "Libro de IVA Digital RG 4597";
            this.nv4597LibroIvaDigital.Name = "nv4597LibroIvaDigital";
            this.nv4597LibroIvaDigital.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_LinkClicked);
            // 
            // nvRGSifereSicore
            // 
            this.nvRGSifereSicore.Caption = "Exportacion Sicore - Sifere";
            this.nvRGSifereSicore.Name = "nvRGSifereSicore";
            this.nvRGSifereSicore.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_LinkClicked);
            // 
            // nvImportarVENTASAFIP
            // 
            this.nvImportarVENTASAFIP.Caption = "Importar Comprobantes de Venta";
            this.nvImportarVENTASAFIP.Name = "nvImportarVENTASAFIP";
            this.nvImportarVENTASAFIP.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_LinkClicked);
            // 
            // nvConsultaFacturaEX
            // 
            this.nvConsultaFacturaEX.Caption = "Consultar Factura de Exportación";
            this.nvConsultaFacturaEX.Name = "nvConsultaFacturaEX";
            this.nvConsultaFacturaEX.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_LinkClicked);
            // 
            // nvgCierres
            // 
            this.nvgCierres.Caption = "Cierres de Modulos";
            this.nvgCierres.Expanded = false;
            this.nvgCierres.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.nvCierresManuales),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nvCierresMensuales)});
            this.nvgCierres.Name = "nvgCierres";
            // 
            // nvCierresManuales
            // 
            this.nvCierresManuales.Caption = "Cierres Manuales";
            this.nvCierresManuales.Name = "nvCierresManuales";
            this.nvCierresManuales.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_LinkClicked);
            // 
            // nvCierresMensuales
            // 
            this.nvCierresMensuales.Caption = "Cierres Programados";
            this.nvCierresMensuales.Name = "nvCierresMensuales";
            this.nvCierresMensuales.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_LinkClicked);
            // 
            // nvgPresupuestosSeguimiento
            // 
            this.nvgPresupuestosSeguimiento.Caption = "Presupuestos de Seguimiento";
            this.nvgPresupuestosSeguimiento.Expanded = false;
            this.nvgPresupuestosSeguimiento.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.nvPresupuestos)});
            this.nvgPresupuestosSeguimiento.Name = "nvgPresupuestosSeguimiento";
            // 
            // nvPresupuestos
            // 
            this.nvPresupuestos.Caption = "Presupuestos";
            this.nvPresupuestos.Name = "nvPresupuestos";
            this.nvPresupuestos.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_LinkClicked);
            // 
            // nvgUsuarios
            // 
            this.nvgUsuarios.Caption = "Usuarios";
            this.nvgUsuarios.Expanded = false;
            this.nvgUsuarios.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.nvUsuarios),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nvGruposdeUsuarios),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nvPermisos),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nvMenuAyuda),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nvSalir)});
            this.nvgUsuarios.Name = "nvgUsuarios";
            // 
            // nvUsuarios
            // 
            this.nvUsuarios.Caption = "Usuarios del Sistema";
            this.nvUsuarios.Name = "nvUsuarios";
            this.nvUsuarios.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_LinkClicked);
            // 
            // nvGruposdeUsuarios
            // 
            this.nvGruposdeUsuarios.Caption = "Grupos de Usuarios";
            this.nvGruposdeUsuarios.Name = "nvGruposdeUsuarios";
            this.nvGruposdeUsuarios.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_LinkClicked);
            // 
            // nvPermisos
            // 
            this.nvPermisos.Caption = "Permisos por Grupo";
            this.nvPermisos.Name = "nvPermisos";
            this.nvPermisos.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_LinkClicked);
            // 
            // nvMenuAyuda
            // 
            this.nvMenuAyuda.Caption = "Menú de Ayuda";
            this.nvMenuAyuda.Name = "nvMenuAyuda";
            this.nvMenuAyuda.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nvMenuAyuda_LinkClicked);
            // 
            // nvSalir
            // 
            this.nvSalir.Caption = "Salir";
            this.nvSalir.Name = "nvSalir";
            this.nvSalir.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_LinkClicked);
            // 
            // nvgReportes
            // 
            this.nvgReportes.Caption = "Reportes";
            this.nvgReportes.ControlContainer = this.navBarGroupControlContainer1;
            this.nvgReportes.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.nvgReportes.Expanded = false;
            this.nvgReportes.Name = "nvgReportes";
            // 
            // navBarGroupControlContainer1
            // 
            this.navBarGroupControlContainer1.Controls.Add(this.nvControlReportes);
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            this.navBarGroupControlContainer1.Size = new System.Drawing.Size(236, 230);
            // 
            // nvControlReportes
            // 
            this.nvControlReportes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nvControlReportes.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.nvgAsientos,
            this.nvgRetenciones,
            this.nvgRepVentas});
            this.nvControlReportes.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.nvReporteAsientos,
            this.nvReporteAsientosResumido,
            this.nvReporteRetencionesSufridas,
            this.nvReporteChequesNo,
            this.nvReporteVentasTipoGasto,
            this.nvReporteVentasServicio});
            this.nvControlReportes.Name = "nvControlReportes";
            // 
            // nvgAsientos
            // 
            this.nvgAsientos.Caption = "Asientos";
            this.nvgAsientos.Expanded = true;
            this.nvgAsientos.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.nvReporteAsientos),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nvReporteAsientosResumido)});
            this.nvgAsientos.Name = "nvgAsientos";
            // 
            // nvReporteAsientos
            // 
            this.nvReporteAsientos.Caption = "Asientos Contables";
            this.nvReporteAsientos.Name = "nvReporteAsientos";
            this.nvReporteAsientos.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ReportesItemClick);
            // 
            // nvReporteAsientosResumido
            // 
            this.nvReporteAsientosResumido.Caption = "Asientos Contables Resumido";
            this.nvReporteAsientosResumido.Name = "nvReporteAsientosResumido";
            this.nvReporteAsientosResumido.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ReportesItemClick);
            // 
            // nvgRetenciones
            // 
            this.nvgRetenciones.Caption = "Retenciones y Bancos";
            this.nvgRetenciones.Expanded = true;
            this.nvgRetenciones.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.nvReporteRetencionesSufridas),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nvReporteChequesNo)});
            this.nvgRetenciones.Name = "nvgRetenciones";
            // 
            // nvReporteRetencionesSufridas
            // 
            this.nvReporteRetencionesSufridas.Caption = "Retenciones Sufridas";
            this.nvReporteRetencionesSufridas.Name = "nvReporteRetencionesSufridas";
            this.nvReporteRetencionesSufridas.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ReportesItemClick);
            // 
            // nvReporteChequesNo
            // 
            this.nvReporteChequesNo.Caption = "Cheques No Conciliados";
            this.nvReporteChequesNo.Name = "nvReporteChequesNo";
            this.nvReporteChequesNo.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ReportesItemClick);
            // 
            // nvgRepVentas
            // 
            this.nvgRepVentas.Caption = "Ventas";
            this.nvgRepVentas.Expanded = true;
            this.nvgRepVentas.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.nvReporteVentasTipoGasto),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nvReporteVentasServicio)});
            this.nvgRepVentas.Name = "nvgRepVentas";
            // 
            // nvReporteVentasTipoGasto
            // 
            this.nvReporteVentasTipoGasto.Caption = "Ventas por Tipo de Gasto";
            this.nvReporteVentasTipoGasto.Name = "nvReporteVentasTipoGasto";
            this.nvReporteVentasTipoGasto.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ReportesItemClick);
            // 
            // nvReporteVentasServicio
            // 
            this.nvReporteVentasServicio.Caption = "Ventas por Servicio";
            this.nvReporteVentasServicio.Name = "nvReporteVentasServicio";
            this.nvReporteVentasServicio.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ReportesItemClick);
            // 
            // treeList1
            // 
            this.treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList1.Name = "treeList1";
            this.treeList1.Visible = false;
            // 
            // marqueeProgressBarControl1
            // 
            this.marqueeProgressBarControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
            this.marqueeProgressBarControl1.Size = new System.Drawing.Size(240, 18);
            this.marqueeProgressBarControl1.Visible = false;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.xtraTabControl1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1040, 600);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            this.xtraTabControl1.Click += new System.EventHandler(this.xtraTabControl1_Click);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gridControl1);
            this.xtraTabPage1.Controls.Add(this.panelBotones);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Text = "Menu Principal";
            // 
            // panelBotones
            // 
            this.panelBotones.Controls.Add(this.cmdGuardar);
            this.panelBotones.Controls.Add(this.cmdCancelar);
            this.panelBotones.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBotones.Name = "panelBotones";
            this.panelBotones.Size = new System.Drawing.Size(1040, 34);
            // 
            // cmdGuardar
            // 
            this.cmdGuardar.Location = new System.Drawing.Point(8, 5);
            this.cmdGuardar.Name = "cmdGuardar";
            this.cmdGuardar.Size = new System.Drawing.Size(80, 24);
            this.cmdGuardar.Text = "Guardar";
            this.cmdGuardar.Visible = false;
            this.cmdGuardar.Click += new System.EventHandler(this.cmdGuardar_Click);
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.Location = new System.Drawing.Point(96, 5);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(80, 24);
            this.cmdCancelar.Text = "Cancelar";
            this.cmdCancelar.Visible = false;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit1,
            this.repositoryItemTextEdit1,
            this.rIHVerRendicionInternadeGastos,
            this.rIHLEChequesTercerosRecibo});
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.cardView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);
            this.gridView1.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView1_RowStyle);
            this.gridView1.CustomRowCellEditForEditing += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gridView1_CustomRowCellEditForEditing);
            this.gridView1.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanging);
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // cardView1
            // 
            this.cardView1.GridControl = this.gridControl1;
            this.cardView1.Name = "cardView1";
            // 
            // repositoryItemGridLookUpEdit1View
            // 
            this.repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
            // 
            // popupControlContainer1
            // 
            this.popupControlContainer1.Controls.Add(this.pgCarpetasManuales);
            this.popupControlContainer1.Controls.Add(this.sbGuardarEdicion);
            this.popupControlContainer1.Controls.Add(this.sbEliminarEdicion);
            this.popupControlContainer1.Controls.Add(this.sbCancelarEdicion);
            this.popupControlContainer1.Name = "popupControlContainer1";
            this.popupControlContainer1.Ribbon = this.ribbonControl1;
            this.popupControlContainer1.Size = new System.Drawing.Size(420, 360);
            this.popupControlContainer1.Visible = false;
            this.Controls.Add(this.popupControlContainer1);
            // 
            // pgCarpetasManuales
            // 
            this.pgCarpetasManuales.Location = new System.Drawing.Point(4, 4);
            this.pgCarpetasManuales.Name = "pgCarpetasManuales";
            this.pgCarpetasManuales.Size = new System.Drawing.Size(412, 316);
            this.pgCarpetasManuales.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.pgCarpetasManuales_CellValueChanged);
            // 
            // sbGuardarEdicion
            // 
            this.sbGuardarEdicion.Location = new System.Drawing.Point(4, 326);
            this.sbGuardarEdicion.Name = "sbGuardarEdicion";
            this.sbGuardarEdicion.Size = new System.Drawing.Size(92, 26);
            this.sbGuardarEdicion.Text = "Guardar";
            this.sbGuardarEdicion.Click += new System.EventHandler(this.sbGuardarEdicion_Click);
            // 
            // sbEliminarEdicion
            // 
            this.sbEliminarEdicion.Location = new System.Drawing.Point(104, 326);
            this.sbEliminarEdicion.Name = "sbEliminarEdicion";
            this.sbEliminarEdicion.Size = new System.Drawing.Size(92, 26);
            this.sbEliminarEdicion.Text = "Eliminar";
            this.sbEliminarEdicion.Click += new System.EventHandler(this.sbEliminarEdicion_Click);
            // 
            // sbCancelarEdicion
            // 
            this.sbCancelarEdicion.Location = new System.Drawing.Point(204, 326);
            this.sbCancelarEdicion.Name = "sbCancelarEdicion";
            this.sbCancelarEdicion.Size = new System.Drawing.Size(92, 26);
            this.sbCancelarEdicion.Text = "Cancelar";
            this.sbCancelarEdicion.Click += new System.EventHandler(this.sbCancelarEdicion_Click);
            // 
            // popupControlContainer2
            // 
            this.popupControlContainer2.Controls.Add(this.pgChequesTerceros);
            this.popupControlContainer2.Controls.Add(this.sbGuardarEdicionCheque);
            this.popupControlContainer2.Controls.Add(this.sbCancelarEdicionCheque);
            this.popupControlContainer2.Name = "popupControlContainer2";
            this.popupControlContainer2.Ribbon = this.ribbonControl1;
            this.popupControlContainer2.Size = new System.Drawing.Size(420, 360);
            this.popupControlContainer2.Visible = false;
            this.Controls.Add(this.popupControlContainer2);
            // 
            // pgChequesTerceros
            // 
            this.pgChequesTerceros.Location = new System.Drawing.Point(4, 4);
            this.pgChequesTerceros.Name = "pgChequesTerceros";
            this.pgChequesTerceros.Size = new System.Drawing.Size(412, 316);
            this.pgChequesTerceros.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.categoryRowCheque});
            // 
            // categoryRowCheque: only the date is edited; the receipt opens from its link
            // 
            this.categoryRowCheque.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.edrChequeCliente,
            this.edrChequeBanco,
            this.edrChequeNumero,
            this.edrChequeFecha,
            this.edrChequeImporte,
            this.edrChequeEstado,
            this.edrChequeRecibo});
            this.categoryRowCheque.Name = "categoryRowCheque";
            this.categoryRowCheque.Properties.Caption = "Cheque de Terceros";
            this.edrChequeCliente.Name = "edrChequeCliente";
            this.edrChequeCliente.Properties.Caption = "Cliente";
            this.edrChequeCliente.Properties.FieldName = "Cliente";
            this.edrChequeCliente.Properties.ReadOnly = true;
            this.edrChequeBanco.Name = "edrChequeBanco";
            this.edrChequeBanco.Properties.Caption = "Banco";
            this.edrChequeBanco.Properties.FieldName = "Banco";
            this.edrChequeBanco.Properties.ReadOnly = true;
            this.edrChequeNumero.Name = "edrChequeNumero";
            this.edrChequeNumero.Properties.Caption = "Número";
            this.edrChequeNumero.Properties.FieldName = "Numero";
            this.edrChequeNumero.Properties.ReadOnly = true;
            this.edrChequeFecha.Name = "edrChequeFecha";
            this.edrChequeFecha.Properties.Caption = "Fecha";
            this.edrChequeFecha.Properties.FieldName = "Fecha";
            this.edrChequeImporte.Name = "edrChequeImporte";
            this.edrChequeImporte.Properties.Caption = "Importe";
            this.edrChequeImporte.Properties.FieldName = "Importe";
            this.edrChequeImporte.Properties.ReadOnly = true;
            this.edrChequeEstado.Name = "edrChequeEstado";
            this.edrChequeEstado.Properties.Caption = "Estado";
            this.edrChequeEstado.Properties.FieldName = "Estado";
            this.edrChequeEstado.Properties.ReadOnly = true;
            this.edrChequeRecibo.Name = "edrChequeRecibo";
            this.edrChequeRecibo.Properties.Caption = "Recibo";
            this.edrChequeRecibo.Properties.FieldName = "IdentificacionComprobanteOrigen";
            this.edrChequeRecibo.Properties.ReadOnly = true;
            this.edrChequeRecibo.Properties.RowEdit = this.rIHLEChequesTercerosRecibo;
            // 
            // sbGuardarEdicionCheque
            // 
            this.sbGuardarEdicionCheque.Location = new System.Drawing.Point(4, 326);
            this.sbGuardarEdicionCheque.Name = "sbGuardarEdicionCheque";
            this.sbGuardarEdicionCheque.Size = new System.Drawing.Size(92, 26);
            this.sbGuardarEdicionCheque.Text = "Guardar";
            this.sbGuardarEdicionCheque.Click += new System.EventHandler(this.sbGuardarEdicionCheque_Click);
            // 
            // sbCancelarEdicionCheque
            // 
            this.sbCancelarEdicionCheque.Location = new System.Drawing.Point(104, 326);
            this.sbCancelarEdicionCheque.Name = "sbCancelarEdicionCheque";
            this.sbCancelarEdicionCheque.Size = new System.Drawing.Size(92, 26);
            this.sbCancelarEdicionCheque.Text = "Cancelar";
            this.sbCancelarEdicionCheque.Click += new System.EventHandler(this.sbCancelarEdicionCheque_Click);
            // 
            // popupControlContainer4
            // 
            this.popupControlContainer4.Controls.Add(this.pgConceptoCarpeta);
            this.popupControlContainer4.Controls.Add(this.sbConceptosCarpetaGrabar);
            this.popupControlContainer4.Controls.Add(this.sbConceptosCarpetaSalir);
            this.popupControlContainer4.Name = "popupControlContainer4";
            this.popupControlContainer4.Ribbon = this.ribbonControl1;
            this.popupControlContainer4.Size = new System.Drawing.Size(420, 360);
            this.popupControlContainer4.Visible = false;
            this.Controls.Add(this.popupControlContainer4);
            // 
            // pgConceptoCarpeta
            // 
            this.pgConceptoCarpeta.Location = new System.Drawing.Point(4, 4);
            this.pgConceptoCarpeta.Name = "pgConceptoCarpeta";
            this.pgConceptoCarpeta.Size = new System.Drawing.Size(412, 316);
            this.pgConceptoCarpeta.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.categoryRow9,
            this.categoryRow10});
            // 
            // categoryRow9
            // 
            this.categoryRow9.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.editorRow6,
            this.editorRow9,
            this.editorRow12,
            this.editorRow10,
            this.editorRow17,
            this.editorRow11,
            this.editorRow13,
            this.editorRow14,
            this.editorRow16});
            this.categoryRow9.Name = "categoryRow9";
            this.categoryRow9.Properties.Caption = "Concepto";
            // 
            // editorRow6
            // 
            this.editorRow6.Name = "editorRow6";
            this.editorRow6.Properties.Caption = "Cliente";
            this.editorRow6.Properties.FieldName = "Cliente";
            // 
            // editorRow9
            // 
            this.editorRow9.Name = "editorRow9";
            this.editorRow9.Properties.Caption = "Carpeta";
            this.editorRow9.Properties.FieldName = "Carpeta";
            // 
            // editorRow12
            // 
            this.editorRow12.Name = "editorRow12";
            this.editorRow12.Properties.Caption = "Origen";
            this.editorRow12.Properties.FieldName = "Origen";
            // 
            // editorRow10
            // 
            this.editorRow10.Name = "editorRow10";
            this.editorRow10.Properties.Caption = "Concepto";
            this.editorRow10.Properties.FieldName = "Concepto";
            // 
            // editorRow17
            // 
            this.editorRow17.Name = "editorRow17";
            this.editorRow17.Properties.Caption = "Fecha";
            this.editorRow17.Properties.FieldName = "FechaConceptoComprobante";
            // 
            // editorRow11
            // 
            this.editorRow11.Name = "editorRow11";
            this.editorRow11.Properties.Caption = "Total";
            this.editorRow11.Properties.FieldName = "Total";
            // 
            // editorRow13
            // 
            this.editorRow13.Name = "editorRow13";
            this.editorRow13.Properties.Caption = "Comprobante";
            this.editorRow13.Properties.FieldName = "Comprobante";
            // 
            // editorRow14
            // 
            this.editorRow14.Name = "editorRow14";
            this.editorRow14.Properties.Caption = "Facturado el";
            this.editorRow14.Properties.FieldName = "FechaFacturado";
            // 
            // editorRow16
            // 
            this.editorRow16.Name = "editorRow16";
            this.editorRow16.Properties.Caption = "Observaciones";
            this.editorRow16.Properties.FieldName = "Observaciones";
            // 
            // categoryRow10
            // 
            this.categoryRow10.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.editorRow15,
            this.editorRow18});
            this.categoryRow10.Name = "categoryRow10";
            this.categoryRow10.Properties.Caption = "Facturación Manual";
            // 
            // editorRow15
            // 
            this.editorRow15.Name = "editorRow15";
            this.editorRow15.Properties.Caption = "Facturación Manual";
            this.editorRow15.Properties.FieldName = "FacturacionManual";
            // 
            // editorRow18
            // 
            this.editorRow18.Name = "editorRow18";
            this.editorRow18.Properties.Caption = "Observaciones de Factura";
            this.editorRow18.Properties.FieldName = "FacturaObservaciones";
            // 
            // sbConceptosCarpetaGrabar
            // 
            this.sbConceptosCarpetaGrabar.Location = new System.Drawing.Point(4, 326);
            this.sbConceptosCarpetaGrabar.Name = "sbConceptosCarpetaGrabar";
            this.sbConceptosCarpetaGrabar.Size = new System.Drawing.Size(92, 26);
            this.sbConceptosCarpetaGrabar.Text = "Grabar";
            this.sbConceptosCarpetaGrabar.Click += new System.EventHandler(this.sbConceptosCarpetaGrabar_Click);
            // 
            // sbConceptosCarpetaSalir
            // 
            this.sbConceptosCarpetaSalir.Location = new System.Drawing.Point(104, 326);
            this.sbConceptosCarpetaSalir.Name = "sbConceptosCarpetaSalir";
            this.sbConceptosCarpetaSalir.Size = new System.Drawing.Size(92, 26);
            this.sbConceptosCarpetaSalir.Text = "Salir";
            this.sbConceptosCarpetaSalir.Click += new System.EventHandler(this.sbConceptosCarpetaSalir_Click);
            // 
            // popupControlContainer5
            // 
            this.popupControlContainer5.Controls.Add(this.pgCuentasContables);
            this.popupControlContainer5.Controls.Add(this.sbCuentasContablesGrabar);
            this.popupControlContainer5.Controls.Add(this.sbCuentaContableEliminar);
            this.popupControlContainer5.Controls.Add(this.sbCuentasContablesSalir);
            this.popupControlContainer5.Name = "popupControlContainer5";
            this.popupControlContainer5.Ribbon = this.ribbonControl1;
            this.popupControlContainer5.Size = new System.Drawing.Size(420, 360);
            this.popupControlContainer5.Visible = false;
            this.Controls.Add(this.popupControlContainer5);
            // 
            // pgCuentasContables
            // 
            this.pgCuentasContables.Location = new System.Drawing.Point(4, 4);
            this.pgCuentasContables.Name = "pgCuentasContables";
            this.pgCuentasContables.Size = new System.Drawing.Size(412, 316);
            // 
            // sbCuentasContablesGrabar
            // 
            this.sbCuentasContablesGrabar.Location = new System.Drawing.Point(4, 326);
            this.sbCuentasContablesGrabar.Name = "sbCuentasContablesGrabar";
            this.sbCuentasContablesGrabar.Size = new System.Drawing.Size(92, 26);
            this.sbCuentasContablesGrabar.Text = "Grabar";
            this.sbCuentasContablesGrabar.Click += new System.EventHandler(this.sbCuentasContablesGrabar_Click);
            // 
            // sbCuentaContableEliminar
            // 
            this.sbCuentaContableEliminar.Location = new System.Drawing.Point(104, 326);
            this.sbCuentaContableEliminar.Name = "sbCuentaContableEliminar";
            this.sbCuentaContableEliminar.Size = new System.Drawing.Size(92, 26);
            this.sbCuentaContableEliminar.Text = "Eliminar";
            this.sbCuentaContableEliminar.Click += new System.EventHandler(this.sbCuentaContableEliminar_Click);
            // 
            // sbCuentasContablesSalir
            // 
            this.sbCuentasContablesSalir.Location = new System.Drawing.Point(204, 326);
            this.sbCuentasContablesSalir.Name = "sbCuentasContablesSalir";
            this.sbCuentasContablesSalir.Size = new System.Drawing.Size(92, 26);
            this.sbCuentasContablesSalir.Text = "Salir";
            this.sbCuentasContablesSalir.Click += new System.EventHandler(this.sbCuentasContablesSalir_Click);
            // 
            // popupControlContainer6
            // 
            this.popupControlContainer6.Controls.Add(this.propertyGridControl2);
            this.popupControlContainer6.Controls.Add(this.simpleButton6);
            this.popupControlContainer6.Controls.Add(this.simpleButton7);
            this.popupControlContainer6.Name = "popupControlContainer6";
            this.popupControlContainer6.Ribbon = this.ribbonControl1;
            this.popupControlContainer6.Size = new System.Drawing.Size(420, 360);
            this.popupControlContainer6.Visible = false;
            this.Controls.Add(this.popupControlContainer6);
            // 
            // propertyGridControl2
            // 
            this.propertyGridControl2.Location = new System.Drawing.Point(4, 4);
            this.propertyGridControl2.Name = "propertyGridControl2";
            this.propertyGridControl2.Size = new System.Drawing.Size(412, 316);
            // 
            // simpleButton6
            // 
            this.simpleButton6.Location = new System.Drawing.Point(4, 326);
            this.simpleButton6.Name = "simpleButton6";
            this.simpleButton6.Size = new System.Drawing.Size(92, 26);
            this.simpleButton6.Text = "Consultar";
            this.simpleButton6.Click += new System.EventHandler(this.simpleButton6_Click_1);
            // 
            // simpleButton7
            // 
            this.simpleButton7.Location = new System.Drawing.Point(104, 326);
            this.simpleButton7.Name = "simpleButton7";
            this.simpleButton7.Size = new System.Drawing.Size(92, 26);
            this.simpleButton7.Text = "Salir";
            this.simpleButton7.Click += new System.EventHandler(this.simpleButton7_Click);
            // 
            // popupControlContainer7
            // 
            this.popupControlContainer7.Controls.Add(this.pgAsientoBanco);
            this.popupControlContainer7.Controls.Add(this.sbGuardarAsientoContable);
            this.popupControlContainer7.Controls.Add(this.sbSalirAsientoContable);
            this.popupControlContainer7.Name = "popupControlContainer7";
            this.popupControlContainer7.Ribbon = this.ribbonControl1;
            this.popupControlContainer7.Size = new System.Drawing.Size(420, 360);
            this.popupControlContainer7.Visible = false;
            this.Controls.Add(this.popupControlContainer7);
            // 
            // pgAsientoBanco
            // 
            this.pgAsientoBanco.Location = new System.Drawing.Point(4, 4);
            this.pgAsientoBanco.Name = "pgAsientoBanco";
            this.pgAsientoBanco.Size = new System.Drawing.Size(412, 316);
            this.pgAsientoBanco.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.categoryRow13});
            // 
            // categoryRow13
            // 
            this.categoryRow13.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.edrNumeroAsiento,
            this.edrFechaAsiento,
            this.edrImporteTotal,
            this.edrObservaciones});
            this.categoryRow13.Name = "categoryRow13";
            this.categoryRow13.Properties.Caption = "Asiento";
            // 
            // edrNumeroAsiento
            // 
            this.edrNumeroAsiento.Name = "edrNumeroAsiento";
            this.edrNumeroAsiento.Properties.Caption = "Número";
            this.edrNumeroAsiento.Properties.FieldName = "N_AsientoPort";
            // 
            // edrFechaAsiento
            // 
            this.edrFechaAsiento.Name = "edrFechaAsiento";
            this.edrFechaAsiento.Properties.Caption = "Fecha";
            this.edrFechaAsiento.Properties.FieldName = "FechaAsiento";
            // 
            // edrImporteTotal
            // 
            this.edrImporteTotal.Name = "edrImporteTotal";
            this.edrImporteTotal.Properties.Caption = "Importe";
            this.edrImporteTotal.Properties.FieldName = "Debe";
            // 
            // edrObservaciones
            // 
            this.edrObservaciones.Name = "edrObservaciones";
            this.edrObservaciones.Properties.Caption = "Observaciones";
            this.edrObservaciones.Properties.FieldName = "Observaciones";
            // 
            // sbGuardarAsientoContable
            // 
            this.sbGuardarAsientoContable.Location = new System.Drawing.Point(4, 326);
            this.sbGuardarAsientoContable.Name = "sbGuardarAsientoContable";
            this.sbGuardarAsientoContable.Size = new System.Drawing.Size(92, 26);
            this.sbGuardarAsientoContable.Text = "Guardar";
            this.sbGuardarAsientoContable.Click += new System.EventHandler(this.sbGuardarAsientoContable_Click);
            // 
            // sbSalirAsientoContable
            // 
            this.sbSalirAsientoContable.Location = new System.Drawing.Point(104, 326);
            this.sbSalirAsientoContable.Name = "sbSalirAsientoContable";
            this.sbSalirAsientoContable.Size = new System.Drawing.Size(92, 26);
            this.sbSalirAsientoContable.Text = "Salir";
            this.sbSalirAsientoContable.Click += new System.EventHandler(this.sbSalirAsientoContable_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tssEstado,
            this.tssEmpresaActual,
            this.tssUsuario,
            this.tssTeclaAccesoRapido,
            this.toolStripProgressBar1});
            this.statusStrip1.Name = "statusStrip1";
            this.tssEstado.Name = "tssEstado";
            this.tssEmpresaActual.Name = "tssEmpresaActual";
            this.tssUsuario.Name = "tssUsuario";
            this.tssTeclaAccesoRapido.Name = "tssTeclaAccesoRapido";
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Visible = false;
            // 
            // frmMain
            // 
            this.ClientSize = new System.Drawing.Size(1200, 860);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.ribbonControl1);
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.Name = "frmMain";
            this.Text = "Complementos Contables";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMain_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmMain_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.Opciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlContainer2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgChequesTerceros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlContainer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtCarpetasManuales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgCarpetasManuales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTrackBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlContainer3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlContainer4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgConceptoCarpeta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlContainer5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgCuentasContables)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMarqueeProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMarqueeProgressBar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlContainer6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlContainer7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgAsientoBanco)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlContainer8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rIHVerRendicionInternadeGastos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nvControlReportes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryBbiSucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlContainer9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rIHLEChequesTercerosRecibo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.BarButtonItem bBIBuscarFacturas;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgConciliacionBancosAdministracion;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit rIHLEChequesTercerosRecibo;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRowCheque;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow edrChequeCliente;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow edrChequeBanco;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow edrChequeNumero;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow edrChequeFecha;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow edrChequeImporte;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow edrChequeEstado;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow edrChequeRecibo;
        private System.Windows.Forms.Panel panelBotones;
    }
}
