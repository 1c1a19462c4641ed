/*
 * Declares the main form's state. This covers the cached entity lists, the single entity records
 * being edited, and the controls for navigation, ribbon, bar items, repository editors, popup
 * property grids and the status strip. It also imports SetParent from user32.dll, the Win32 call
 * that gives a window a new parent window, which the comment above it ties to embedding another
 * form. Nothing here runs: these fields are shared state that the form's methods fill, bind and
 * read.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Collections.Generic;
using DevExpress.XtraTreeList;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using Alpha.Contable.Complementos.Entities;
using System.Net.Mail;
using DevExpress.LookAndFeel;
using DevExpress.XtraVerticalGrid.Rows;

namespace Alpha.Contable.Complementos
{
    public partial class frmMain : Form
    {
        #region variables Publicas
        #region Declaraciones


        #region Listas
        /// <summary>
        /// Every cache list starts as null, the default for a reference field, so code that reads
        /// one before its first load has to handle null as well as an empty list.
        /// </summary>
        private List<CierresMensuales> _listCierresProgramados;
        /// <summary>
        /// Manual closes use the CierresMensualesDefinidos type, not CierresMensuales, so this list
        /// and _listCierresProgramados cannot be assigned to each other.
        /// </summary>
        private List<CierresMensualesDefinidos> _listCierresManuales;
        /// <summary>
        /// Users and groups are cached as separate lists of Usuarios and Grupos. Nothing in these
        /// declarations links a user to a group.
        /// </summary>
        private List<Usuarios> _listUsuarios;
        private List<Grupos> _listGrupos;
        /// <summary>
        /// The cost-centre cache. The ribbon pages rpCentrosdeCostos and rpCentrodeCostos are
        /// separate objects from this list.
        /// </summary>
        private List<CentrodeCostos> _listCentrodeCostos;
        /// <summary>
        /// The cache of Cuentas. The field cuenta has the same element type but is its own
        /// reference, not an item tracked by this list.
        /// </summary>
        private List<Cuentas> _listCuentas;
        private List<Regimen_IG> _listRegimen_IG;
        /// <summary>
        /// Rubro and SubRubro, like Division and SubDivision below, are different types kept in
        /// separate lists. Each level reloads independently of the other.
        /// </summary>
        private List<Rubro> _listRubro;
        private List<SubRubro> _listSubRubro;
        private List<Division> _listDivision;
        private List<SubDivision> _listSubDivision;
        /// <summary>
        /// The cached budget tracking records, of type SeguimientoPresupuesto.
        /// </summary>
        private List<SeguimientoPresupuesto> _listPresupuestos;
        /// <summary>
        /// Only funds request headers are cached here. The list type holds no detail lines.
        /// </summary>
        private List<SolicitudFondosHeader> _listSolicitudesFondos;
        private List<Conciliacion> _listConciliacion;
        /// <summary>
        /// Holds Rendicion_Cabecera_Listado items, a header listing type.
        /// </summary>
        private List<Rendicion_Cabecera_Listado> _listRendicion_Cabecera_Listado;
        /// <summary>
        /// Both movement lists hold MovimientosBancarios but are separate fields, so reloading or
        /// clearing one leaves the other's contents and bindings untouched.
        /// </summary>
        private List<MovimientosBancarios> _listMovimientosMov;
        /// <summary>
        /// The second MovimientosBancarios cache. Its name differs from _listMovimientosMov only in
        /// the suffix, so check which one a change is meant for.
        /// </summary>
        private List<MovimientosBancarios> _listMovimientosc;
        private List<Carpetas_Manuales> _listCarpetas_Manuales;
        /// <summary>
        /// Settlement headers only, of type Liquidaciones_Header.
        /// </summary>
        private List<Liquidaciones_Header> _listLiquidaciones_Header;
        /// <summary>
        /// The third-party cheque cache. _cheques_de_terceros below is a single record of the same
        /// type and is separate from the items of this list.
        /// </summary>
        private List<Cheques_de_terceros> _listchequesterceros;
        #endregion

        #region Variables y Constantes
        /// <summary>
        /// Five fields share the Carpetas_Manuales type (carpeta_Manual, consultaFEX, cuentaX and
        /// the item type of _listCarpetas_Manuales). Each is its own reference, so assigning one
        /// never updates the others.
        /// </summary>
        private Carpetas_Manuales carpeta_Manual;
        #endregion

        #region Entidades
        /// <summary>
        /// Declared as Carpetas_Manuales despite its name, so it only holds a manual folder record.
        /// </summary>
        private Carpetas_Manuales consultaFEX;
        /// <summary>
        /// A single account record, separate from the items of _listCuentas.
        /// </summary>
        private Cuentas cuenta;
        private Cheques_de_terceros _cheques_de_terceros;
        /// <summary>
        /// CarpetaConceptos is a different type from ConceptosCarpetaFacturacionManual at the end
        /// of this region, so the two fields cannot be swapped.
        /// </summary>
        private CarpetaConceptos _carpetaConceptos;
        /// <summary>
        /// Holds the bank movement being edited in the entry editor. It stays null until one is
        /// selected.
        /// </summary>
        private MovimientosBancarios _AsientoBancoModif;
        private ConceptosCarpetaFacturacionManual _conceptosCarpetaFacturacionManual;
        #endregion

        #region definiciones provisorias
        /// <summary>
        /// The only field in its region. It is a Carpetas_Manuales record whatever its name.
        /// </summary>
        private Carpetas_Manuales cuentaX;
        #endregion
        #endregion
        #endregion

        #region Controles
        /// <summary>
        /// Main navigation bar. The navigation groups and items below belong to it or to
        /// nvControlReportes.
        /// </summary>
        private DevExpress.XtraNavBar.NavBarControl Opciones;
        /// <summary>
        /// A NavBarGroup only shows the items linked into it. Declaring an item does not place it
        /// in any group.
        /// </summary>
        private DevExpress.XtraNavBar.NavBarGroup nvgInformes;
        /// <summary>
        /// The only ToolStrip among these fields, so the ToolStripStatusLabel and
        /// ToolStripProgressBar fields can only be shown through it.
        /// </summary>
        private System.Windows.Forms.StatusStrip statusStrip1;
        /// <summary>
        /// A status label shows one text at a time, and each new assignment replaces the previous
        /// message.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel tssEstado;
        /// <summary>
        /// A NavBarItem does nothing by itself. Its action comes from the LinkClicked handlers
        /// attached to it.
        /// </summary>
        private DevExpress.XtraNavBar.NavBarItem nvHistoricoCheques;
        private DevExpress.XtraNavBar.NavBarItem nvAgregar;
        /// <summary>
        /// A generic numbered name, shared with navBarItem2 to navBarItem9. The name tells nothing
        /// about its use, so find it by its caption or its handlers.
        /// </summary>
        private DevExpress.XtraNavBar.NavBarItem navBarItem1;
        private DevExpress.XtraNavBar.NavBarGroup nvgAdministracion;
        private DevExpress.XtraNavBar.NavBarItem nvCentrosdeCostos;
        private DevExpress.XtraNavBar.NavBarItem nvChequesTerceros;
        /// <summary>
        /// A CardView shows each record as a card. A grid shows it only when it is the grid's
        /// MainView or is used as a detail view.
        /// </summary>
        private DevExpress.XtraGrid.Views.Card.CardView cardView1;
        private DevExpress.XtraNavBar.NavBarItem nvTransferencias;
        private DevExpress.XtraNavBar.NavBarItem nvCarpetas;
        private DevExpress.XtraNavBar.NavBarItem nvCierresMensuales;
        /// <summary>
        /// The cost centre page. Its groups below split administration, navigation, printing and
        /// details.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPage rpCentrosdeCostos;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgCentrosdeCostosAdministracion;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgCentrosdeCostosNavegacion;
        /// <summary>
        /// Spelled "Constos", unlike its sibling groups, so search for it exactly as written.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgCentrosdeConstosImprimir;
        /// <summary>
        /// A BarButtonItem can be linked into several ribbon groups. Every link runs the same
        /// ItemClick, so one item like this can serve several pages.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem bbiAgregar;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgCentrosdeCostosDetalles;
        private DevExpress.XtraBars.BarButtonItem bbiEditar;
        private DevExpress.XtraBars.BarButtonItem bbiEliminar;
        private DevExpress.XtraBars.BarButtonItem bbiRefrescar;
        private DevExpress.XtraBars.BarButtonItem bbiAnterior;
        private DevExpress.XtraBars.BarButtonItem bbiProximo;
        private DevExpress.XtraBars.BarButtonItem bbiPrintPreview;
        private DevExpress.XtraBars.BarButtonItem biExportar;
        private DevExpress.XtraBars.BarButtonItem bbiHome;
        /// <summary>
        /// Save, save-and-exit and cancel are three separate items, each with its own click
        /// handling.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem bbiSave;
        private DevExpress.XtraBars.BarButtonItem bbiSaveExit;
        private DevExpress.XtraBars.BarButtonItem bbiCancel;
        /// <summary>
        /// A separate ribbon page from rpCentrodeCostos. The names differ by one character, so
        /// check which one is meant before changing either.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPage rpCentrodeCostosx;
        /// <summary>
        /// Contextual category for the detail pages. It has to be made visible before its pages
        /// show up.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPageCategory Detalle;
        /// <summary>
        /// See rpCentrodeCostosx: this is a different page object.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPage rpCentrodeCostos;
        /// <summary>
        /// These two group names differ only by the Principal suffix.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgCentrodeCostos;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgCentrodeCostosPrincipal;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpInformes;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgInformesImprimir;
        private DevExpress.XtraNavBar.NavBarItem nvCierresManuales;
        /// <summary>
        /// The scheduled closes page. Manual closes have their own page, rpCierresManuales, below.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPage rpCierresProgramados;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgCierresProgramadosPrincipal;
        private DevExpress.XtraNavBar.NavBarItem nvSalir;
        private DevExpress.XtraNavBar.NavBarGroup nvgCierres;
        private DevExpress.XtraNavBar.NavBarItem nvUsuarios;
        private DevExpress.XtraNavBar.NavBarGroup nvgUsuarios;
        /// <summary>
        /// Permissions and user groups are separate navigation items within the users area declared
        /// here.
        /// </summary>
        private DevExpress.XtraNavBar.NavBarItem nvPermisos;
        private DevExpress.XtraNavBar.NavBarItem nvGruposdeUsuarios;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpCierresManuales;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgCierresManualesPrincipal;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpUsuarios;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgUsuariosAdministracion;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgUsuariosNavegacion;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgUsuariosImprimir;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgUsuariosDetalles;
        /// <summary>
        /// rpUsuario, for a single user, is a different page from rpUsuarios above. The names
        /// differ by one letter.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPage rpUsuario;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgUsuario;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgUsuarioPrincipal;
        /// <summary>
        /// Status bar progress indicator. A ToolStripProgressBar's value must stay between its
        /// Minimum and Maximum, or setting it throws.
        /// </summary>
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        /// <summary>
        /// A separate item from bbiSave, so each has its own handler and its own links.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem bbiSaveG;
        /// <summary>
        /// The PrintingSystem is a component, not a visible control. It stays null until it is
        /// assigned.
        /// </summary>
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        /// <summary>
        /// The groups page follows the same four-group pattern as users and accounts, but its
        /// details group is spelled rpgGruposdetalles with a lowercase d.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPage rpGrupos;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgGruposAdministracion;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgGruposNavegacion;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgGruposImprimir;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgGruposdetalles;
        /// <summary>
        /// Shown next to tssEstado. Setting one label's text does not change the other.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel tssUsuario;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpCuentas;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgCuentasAdministracion;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgCuentasNavegacion;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgCuentasImprimir;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgCuentasDetalles;
        private DevExpress.XtraNavBar.NavBarItem nvCuentas;
        /// <summary>
        /// The Regimen_IG page and its groups. The matching navigation item nvRegimen_IG is
        /// declared after the groups.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPage rpRegimen_IG;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgRegimen_IGAdministracion;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgRegimen_IGNavegacion;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgRegimen_IGImprimir;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgRegimen_IGDetalles;
        private DevExpress.XtraNavBar.NavBarItem nvRegimen_IG;
        /// <summary>
        /// A PictureBox shows its Image as is. How it scales depends on SizeMode.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpRubro;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgRubrosAdministracion;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgRubrosNavegacion;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgRubrosImprimir;
        /// <summary>
        /// Unlike its sibling rubro groups, this name has no Rubros prefix, so it is easy to
        /// confuse with other details groups.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgDetalles;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpSubRubro;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgSubRubrosAdministracion;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgSubRubrosNavegacion;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgSubRubrosImprimir;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgSubRubrosDetalles;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpDivision;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgDivisionAdministracion;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgDivisionNavegacion;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgDivisionImprimir;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgDivisionDetalles;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpSubDivision;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgSubDivisionAdministracion;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgSubDivisionNavegacion;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgSubDivisionImprimir;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgSubDivisionDetalles;
        /// <summary>
        /// Division, SubDivision, Rubro and SubRubro each have their own navigation item.
        /// </summary>
        private DevExpress.XtraNavBar.NavBarItem nvDivision;
        private DevExpress.XtraNavBar.NavBarItem nvSubDivision;
        private DevExpress.XtraNavBar.NavBarItem nvRubro;
        private DevExpress.XtraNavBar.NavBarItem nvSubRubro;
        private DevExpress.XtraNavBar.NavBarGroup nvgPresupuestosSeguimiento;
        private DevExpress.XtraNavBar.NavBarItem nvPresupuestos;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpPresupuestos;
        /// <summary>
        /// The budget page's groups use the rp prefix instead of rpg, so a search by the rpg prefix
        /// misses them.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpPresupuestosAdministracion;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpPresupuestosNavegacion;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpPresupuestosImprimir;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpPresupuestosDetalles;
        /// <summary>
        /// The status label for the current company, separate from the user label tssUsuario.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel tssEmpresaActual;
        /// <summary>
        /// An ImageCollection serves images by index. Reordering or removing images changes which
        /// picture every control that uses an index shows.
        /// </summary>
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.Utils.ImageCollection imageCollection2;
        /// <summary>
        /// A separate item from bbiCancel, with its own click.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem bbiCerrarDetalles;
        private DevExpress.XtraNavBar.NavBarItem nvConciliacion;
        /// <summary>
        /// rpConciliacionBancaria and rpConciliacionBancos further down are two different pages,
        /// each with its own groups.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPage rpConciliacionBancaria;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgConciliacionBancariaAdministracion;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgConciliacionBancariaNavegacion;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgConciliacionBancariaImprimir;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgConciliacionBancariaDetalles;
        /// <summary>
        /// A BarCheckItem keeps its own checked state. Read Checked instead of tracking the state
        /// separately.
        /// </summary>
        private DevExpress.XtraBars.BarCheckItem brCheck;
        private DevExpress.XtraNavBar.NavBarGroup nvgCajayBanco;
        private DevExpress.XtraNavBar.NavBarItem nvMovimientosBancarios;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpMovimientosBancarios;
        /// <summary>
        /// The lower bound of the date filter. It pairs with bedFechaHasta, and nothing in these
        /// declarations makes sure the lower bound is not after the upper one.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem bedFechaDesde;
        /// <summary>
        /// A repository item's settings are shared by every editor that uses it, so changing it
        /// changes them all. Each date filter has its own item.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem bedFechaHasta;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        /// <summary>
        /// A BarEditItem keeps the chosen value in EditValue. The editor it shows comes from the
        /// repository item assigned to it.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem bedSeleccioneCuenta;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgMovimientosBancariosFiltros;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgMovimientosBancariosImprimir;
        private DevExpress.XtraNavBar.NavBarItem nvEstadosConceptos;
        private DevExpress.XtraNavBar.NavBarItem nvSolicitudFondo;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpSolicitudFondo;
        /// <summary>
        /// Another page whose groups drop the g of the usual rpg prefix.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpSolicitudesdeFondoAdministracion;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpSolicitudesdeFondoNavegacion;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpSolicitudesdeFondoImprimir;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpSolicitudesdeFondoDetalles;
        private DevExpress.XtraNavBar.NavBarGroup nvgOrdenesdePago;
        private DevExpress.XtraNavBar.NavBarItem nvOrdenPagoSinImportes;
        private DevExpress.XtraNavBar.NavBarItem nvOrdenPagoConfirmadas;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpOrdenPagoSinImportes;
        /// <summary>
        /// These groups use an rb prefix, unlike the rpg groups elsewhere.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbOrdenPagoSinImportesAdministracion;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbOrdenPagoSinImportesNavegacion;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbOrdenPagoSinImportesImprimir;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbOrdenPagoSinImportesDetalles;
        private DevExpress.XtraNavBar.NavBarItem nvIngresoManual;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpCarpetasManuales;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgCarpetasManualesAdministracion;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgCarpetasManualesNavegacion;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgCarpetasManualesImprimir;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgCarpetasManualesDetalles;
        /// <summary>
        /// Memo and date repository items come in numbered pairs. The numbers do not say which grid
        /// or row uses each one.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit5;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpChequesTerceros;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgChequesTercerosImprimir;
        /// <summary>
        /// The navigation item for completed movements. Its page rpMovimientosRealizados is
        /// declared after its filter and print groups.
        /// </summary>
        private DevExpress.XtraNavBar.NavBarItem nvMovimientosRealizados;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgMovimientosRealizadosFiltros;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgMovimientosRealizadosImprimir;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpMovimientosRealizados;
        /// <summary>
        /// A plain panel control with a generic name.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        /// <summary>
        /// A tab page shows its content only while it is the selected page of its tab control.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        /// <summary>
        /// Popup containers stay hidden until a bar item or code opens them. Each one here hosts
        /// its own tab control and property grid.
        /// </summary>
        private DevExpress.XtraBars.PopupControlContainer popupControlContainer2;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        /// <summary>
        /// A tab page inside xtraTabControl2, by its number, not by anything in these declarations.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        /// <summary>
        /// Property grid for the third-party cheque being edited. Its editor rows are the colNumero
        /// through colFecha fields.
        /// </summary>
        private DevExpress.XtraVerticalGrid.PropertyGridControl pgChequesTerceros;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit7;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit8;
        /// <summary>
        /// A CategoryRow only groups and titles rows. Values are shown and edited in EditorRows.
        /// </summary>
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRow3;
        /// <summary>
        /// Despite the col prefix, these are vertical grid EditorRows, not grid columns.
        /// </summary>
        private DevExpress.XtraVerticalGrid.Rows.EditorRow colNumero;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow colBanco;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRow4;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow colCliente;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow colImporte;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow colEstado;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow colFecha;
        private DevExpress.XtraBars.PopupControlContainer popupControlContainer1;
        /// <summary>
        /// The only tab control here with a descriptive name. The others are numbered 1 to 8.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtCarpetasManuales;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        /// <summary>
        /// Property grid for the manual folder being edited. Its rows are the edr fields declared
        /// after it.
        /// </summary>
        private DevExpress.XtraVerticalGrid.PropertyGridControl pgCarpetasManuales;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit6;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRow1;
        /// <summary>
        /// An EditorRow shows the property named in its field name, taken from the object the
        /// property grid is bound to. A name that matches no property shows an empty row.
        /// </summary>
        private DevExpress.XtraVerticalGrid.Rows.EditorRow edrCarpeta;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRow2;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow edrCliente;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow edrNotas;
        /// <summary>
        /// Cancel, save and delete for the manual folder editor are separate SimpleButtons, each
        /// handling its own Click.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton sbCancelarEdicion;
        private DevExpress.XtraEditors.SimpleButton sbGuardarEdicion;
        private DevExpress.XtraEditors.SimpleButton sbEliminarEdicion;
        /// <summary>
        /// The cheque editor's buttons: cancel and save, with no delete button declared for it.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton sbCancelarEdicionCheque;
        private DevExpress.XtraEditors.SimpleButton sbGuardarEdicionCheque;
        /// <summary>
        /// Standard WinForms buttons, while the rest of the form uses DevExpress SimpleButtons.
        /// Their look does not follow the DevExpress skin.
        /// </summary>
        private System.Windows.Forms.Button cmdGuardar;
        private System.Windows.Forms.Button cmdCancelar;
        /// <summary>
        /// frmListadoFacturas and frmListadoProveedores also have fields named gridControl1 and
        /// gridView1. They belong to other classes, so they are unrelated objects.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        /// <summary>
        /// Repository items for in-place editors: a check box, a track bar, a progress bar and a
        /// text box. Each does nothing until a column or row uses it.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTrackBar repositoryItemTrackBar1;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        /// <summary>
        /// The main ribbon page. Its only declared group keeps the generic name ribbonPageGroup1.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPage rpPrincipal;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        /// <summary>
        /// The folder settlement page, following the usual administration, navigation, print and
        /// details groups.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPage rpLiquidacionCarpetas;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgLiquidacionCarpetasAdministracion;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgLiquidacionCarpetasNavegacion;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgLiquidacionCarpetasImprimir;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgLiquidacionCarpetasDetalles;
        private DevExpress.XtraNavBar.NavBarItem nvLiquidacionCarpetas;
        private DevExpress.XtraNavBar.NavBarItem nvPagosCancelaciones;
        /// <summary>
        /// The third popup container has a generically named property grid and rows, editorRow1 to
        /// editorRow3, so its rows can only be told apart by their field names.
        /// </summary>
        private DevExpress.XtraBars.PopupControlContainer popupControlContainer3;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGridControl1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit6;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit9;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRow5;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow1;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRow6;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow2;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow3;
        /// <summary>
        /// Generic button names. Check their text and handlers before reusing one.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        /// <summary>
        /// Own cheques are split across several navigation items by state: not yet delivered,
        /// delivered, voided and, further down, all and rejected.
        /// </summary>
        private DevExpress.XtraNavBar.NavBarItem nvChequesPropiosSM;
        private DevExpress.XtraNavBar.NavBarItem nvChequesPropiosEntregados;
        private DevExpress.XtraNavBar.NavBarItem nvChequesPropiosAnulados;
        private DevExpress.XtraNavBar.NavBarItem nvCuentasPropias;
        private DevExpress.XtraBars.PopupControlContainer popupControlContainer4;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        /// <summary>
        /// The property grid for folder concepts, edited with the rows editorRow4 to editorRow18
        /// declared after it.
        /// </summary>
        private DevExpress.XtraVerticalGrid.PropertyGridControl pgConceptoCarpeta;
        /// <summary>
        /// Row numbers here are neither sequential nor in declaration order, for example
        /// editorRow12 comes before editorRow10. The order shown in the grid comes from the rows
        /// collection.
        /// </summary>
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRow7;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow4;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow5;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow7;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow8;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRow9;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow6;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow9;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRow8;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow12;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow10;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow11;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow13;
        /// <summary>
        /// Clients and suppliers are separate navigation items. Suppliers also have their own form,
        /// frmListadoProveedores.
        /// </summary>
        private DevExpress.XtraNavBar.NavBarItem nvClientes;
        private DevExpress.XtraNavBar.NavBarItem nvProveedores;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow14;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow15;
        /// <summary>
        /// The exit and save buttons of the folder concept popup are declared apart, with exit
        /// first.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton sbConceptosCarpetaSalir;
        /// <summary>
        /// A checked combo box lets several items be checked at once, so its value can combine more
        /// than one item.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraEditors.SimpleButton sbConceptosCarpetaGrabar;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRow10;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow16;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow17;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox3;
        /// <summary>
        /// A lookup shows its display member, while its value is the value member. Code reading
        /// EditValue gets the value, not the text shown.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow18;
        private DevExpress.XtraNavBar.NavBarItem nvRG3685;
        private DevExpress.XtraNavBar.NavBarItem nvConciliacionBancaria;
        /// <summary>
        /// The bank reconciliation page with filter and print groups. Its details group is declared
        /// further down.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPage rpConciliacionBancos;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgConciliacionBancosFiltros;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgConciliacionBancosImprimir;
        private DevExpress.XtraNavBar.NavBarItem nvRecibos;
        /// <summary>
        /// The popup for ledger accounts. Its save, exit and delete buttons go with the property
        /// grid pgCuentasContables.
        /// </summary>
        private DevExpress.XtraBars.PopupControlContainer popupControlContainer5;
        private DevExpress.XtraEditors.SimpleButton sbCuentasContablesGrabar;
        private DevExpress.XtraEditors.SimpleButton sbCuentasContablesSalir;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl5;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        private DevExpress.XtraVerticalGrid.PropertyGridControl pgCuentasContables;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRow11;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow19;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow20;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow21;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow22;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow23;
        /// <summary>
        /// The only delete button among these popup editors apart from sbEliminarEdicion.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton sbCuentaContableEliminar;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow24;
        private DevExpress.XtraNavBar.NavBarItem nvCarpetasComprobantes;
        /// <summary>
        /// A text edit repository item accepts free text, so the value read back is whatever was
        /// typed.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem bedSeleccionarTexto;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgInformesParametros;
        /// <summary>
        /// Named in the plural. It is a separate item from bbiAbrirReporte, declared further down.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem bbiReportes;
        /// <summary>
        /// A TreeList with a single declared column.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList treeList1;
        /// <summary>
        /// A TreeListColumn shows the field named by its field name for each node.
        /// </summary>
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraNavBar.NavBarItem navBarItem2;
        /// <summary>
        /// Printing and opening a voucher are separate bar items.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem bbiImprimirComprobante;
        private DevExpress.XtraBars.BarButtonItem bbiAbrirComprobante;
        /// <summary>
        /// These PopupMenus only appear when shown from code or when attached to a control through
        /// the bar manager.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu popupMenuRecibos;
        private DevExpress.XtraNavBar.NavBarItem navBarItem3;
        /// <summary>
        /// The all-cheques and rejected-cheques views of own cheques complete the set declared
        /// above.
        /// </summary>
        private DevExpress.XtraNavBar.NavBarItem nvChequesPropiosTodos;
        private DevExpress.XtraNavBar.NavBarItem nvChequesPropiosRechazados;
        /// <summary>
        /// Several bar items keep generic numbered names, barButtonItem1 to barButtonItem16, with
        /// gaps. Their purpose is only in their captions and handlers.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem bbiCajaBancos;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        /// <summary>
        /// These items are named for expanding or unfolding areas of the navigation.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem bbiExpandirRendicionesOP;
        private DevExpress.XtraBars.BarButtonItem bbiDesplegarAdministracion;
        private DevExpress.XtraBars.BarButtonItem bbiDesplegarCierresModulos;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgInformesDetalles;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgMovimientosRealizadosDetalles;
        /// <summary>
        /// Two marquee repository items, separate from marqueeProgressBarControl1. A repository
        /// item only takes effect inside a bar or grid editor.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar repositoryItemMarqueeProgressBar1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar repositoryItemMarqueeProgressBar2;
        /// <summary>
        /// A marquee bar shows activity without a value, so it cannot report how much of a task is
        /// done.
        /// </summary>
        private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl1;
        /// <summary>
        /// A DefaultLookAndFeel sets the skin for every DevExpress control in the application that
        /// does not override it, not only the controls on this form.
        /// </summary>
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        /// <summary>
        /// Changing the skin is reachable both from this navigation item and from the
        /// blcCambiarSkin link container.
        /// </summary>
        private DevExpress.XtraNavBar.NavBarItem nvCambiarSkin;
        /// <summary>
        /// A link container shows its child links as a dropdown, so the child items are not
        /// reachable on their own.
        /// </summary>
        private DevExpress.XtraBars.BarLinkContainerItem blcCambiarSkin;
        /// <summary>
        /// Client and goods are combo box bar editors, and their free text follows the same rule as
        /// bedMoneda.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem bEiCliente;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox4;
        private DevExpress.XtraBars.BarEditItem beIMercaderia;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox5;
        private DevExpress.XtraNavBar.NavBarItem nvMenuAyuda;
        /// <summary>
        /// The transactions navigation item and its page, with filter, print and details groups.
        /// </summary>
        private DevExpress.XtraNavBar.NavBarItem nvTransacciones;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpTransacciones;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgTransaccionesFiltros;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgTransaccionesImprimir;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgTransaccionesDetalles;
        /// <summary>
        /// Grid view option buttons, each a separate item for odd and even rows, vertical and
        /// horizontal lines, search and footer.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem bbiGrillaVistaFilasPares;
        private DevExpress.XtraBars.BarButtonItem bbiGrillaVistaLineasVerticales;
        private DevExpress.XtraBars.BarButtonItem bbiGrillaVistaLineasHorizontales;
        private DevExpress.XtraBars.BarButtonItem bbiGrillaVistaBuscar;
        private DevExpress.XtraBars.BarButtonItem bbiGrillaVistaFilasImpares;
        private DevExpress.XtraBars.BarButtonItem bbiGrillaVistaPie;
        /// <summary>
        /// Container for the grid display option buttons declared just above.
        /// </summary>
        private DevExpress.XtraBars.BarLinkContainerItem bbLOpcionesGrilla;
        /// <summary>
        /// Details groups of three more pages, declared after their pages' other groups.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgMovimientosBancariosDetalles;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgConciliacionBancosDetalles;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgChequesTercerosDetalles;
        /// <summary>
        /// The grid layout save and reset buttons are separate items. Resetting only affects what
        /// the grid shows after it runs.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem bbiGuardarValoresGrilla;
        private DevExpress.XtraBars.BarButtonItem bbiResetearValores;
        /// <summary>
        /// The sales invoice detail report and the export invoice query are separate navigation
        /// items.
        /// </summary>
        private DevExpress.XtraNavBar.NavBarItem nvInformeDetalleFacturasVentas;
        private DevExpress.XtraNavBar.NavBarItem nvConsultaFacturaEX;
        /// <summary>
        /// Another popup with generically named buttons, simpleButton6 and simpleButton7, and a
        /// property grid, propertyGridControl2, with rows editorRow25 and editorRow26.
        /// </summary>
        private DevExpress.XtraBars.PopupControlContainer popupControlContainer6;
        private DevExpress.XtraEditors.SimpleButton simpleButton6;
        private DevExpress.XtraEditors.SimpleButton simpleButton7;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl6;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage8;
        private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGridControl2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRow12;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow25;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow26;
        /// <summary>
        /// Receipts also have a detail item and an SM item, named like the own cheques item
        /// nvChequesPropiosSM.
        /// </summary>
        private DevExpress.XtraNavBar.NavBarItem nvRecibosDetalle;
        private DevExpress.XtraNavBar.NavBarItem nvRecibosSM;
        private DevExpress.XtraNavBar.NavBarItem nvOrdenPagoDetalle;
        /// <summary>
        /// Opening a report and the folder operations popup menu are separate items.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem bbiAbrirReporte;
        private DevExpress.XtraBars.PopupMenu popupMenuCarpetasdeOperaciones;
        /// <summary>
        /// The accounting entry popup, with save and exit buttons for pgAsientoBanco.
        /// </summary>
        private DevExpress.XtraBars.PopupControlContainer popupControlContainer7;
        private DevExpress.XtraEditors.SimpleButton sbGuardarAsientoContable;
        private DevExpress.XtraEditors.SimpleButton sbSalirAsientoContable;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl7;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage9;
        /// <summary>
        /// Property grid for a bank entry. It backs edits to _AsientoBancoModif.
        /// </summary>
        private DevExpress.XtraVerticalGrid.PropertyGridControl pgAsientoBanco;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit5;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRow13;
        /// <summary>
        /// Entry number, date, total amount and notes are the rows of the bank entry property grid.
        /// </summary>
        private DevExpress.XtraVerticalGrid.Rows.EditorRow edrNumeroAsiento;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow edrFechaAsiento;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow edrImporteTotal;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow edrObservaciones;
        /// <summary>
        /// Another generic name, with no pair declared next to it.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButton10;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit10;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit7;
        /// <summary>
        /// The proforma detail report item sits beside the eighth popup container, whose grid
        /// propertyGridControl3 has three categories and rows editorRow27 to editorRow38.
        /// </summary>
        private DevExpress.XtraNavBar.NavBarItem nvInformeDetalleProformas;
        private DevExpress.XtraBars.PopupControlContainer popupControlContainer8;
        private DevExpress.XtraEditors.SimpleButton simpleButton9;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl8;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage10;
        private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGridControl3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit6;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRow14;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow27;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow28;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow29;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow30;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRow15;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow31;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow32;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow33;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow34;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRow16;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow35;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow36;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow37;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow38;
        /// <summary>
        /// A BarListItem holds a list of strings and reports which one is selected. Its value is
        /// only meaningful after that list is filled.
        /// </summary>
        private DevExpress.XtraBars.BarListItem blsTipoReporte;
        /// <summary>
        /// A BarStaticItem only shows text and cannot be edited, which makes it a label for the
        /// report type list beside it.
        /// </summary>
        private DevExpress.XtraBars.BarStaticItem bsItemTipoReporte;
        /// <summary>
        /// A second parameters group for reports, separate from rpgInformesParametros and from the
        /// date parameters group declared further down.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgInformesParametros2;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRow17;
        /// <summary>
        /// The hyperlink editor raises its open-link event when clicked. Any action has to come
        /// from that event.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit rIHVerRendicionInternadeGastos;
        /// <summary>
        /// Eight numbered BarButtonGroups, plus barButtonGroup9 and barButtonGroup10 later. Each
        /// keeps a set of bar items together inside a ribbon group.
        /// </summary>
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup1;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup2;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup3;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup4;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup5;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup6;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup7;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup8;
        /// <summary>
        /// Filter editors for client, settlement number and folder, each backed by its own
        /// repository item.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem bedLookUpEditCliente;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit3;
        private DevExpress.XtraBars.BarEditItem bedNroRendicion;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraBars.BarEditItem bedCarpeta;
        /// <summary>
        /// Unlike a plain lookup, the grid lookup editor shows its choices in a full grid view, the
        /// one declared on the next line.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit1;
        /// <summary>
        /// GridView type used as the dropdown view of the grid lookup editor declared just above.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        /// <summary>
        /// Payment order filter groups for the date and for the other fields.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbOrdenPagoFiltrarFecha;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbOrdenPagoFiltrar;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit5;
        /// <summary>
        /// These two really are GridColumns, unlike the col fields above.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colCarpeta;
        private DevExpress.XtraGrid.Columns.GridColumn colNombreAgente;
        /// <summary>
        /// A BarButtonItem despite the btn prefix, so it raises ItemClick, not Click.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem btnBorrarCamposFiltro;
        /// <summary>
        /// The status label for the shortcut key.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel tssTeclaAccesoRapido;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup9;
        /// <summary>
        /// The clients page, with administration and details groups here and its print group
        /// declared further down.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPage rpClientes;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgClientesAdministracion;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgClientesDetalles;
        /// <summary>
        /// Services and current accounts are separate navigation items.
        /// </summary>
        private DevExpress.XtraNavBar.NavBarItem nvServicios;
        private DevExpress.XtraNavBar.NavBarItem nvCuentasCorrientes;
        /// <summary>
        /// Declared internal rather than private, so any type in the same assembly can reach the
        /// ribbon. Check those uses before narrowing its access.
        /// </summary>
        internal DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        /// <summary>
        /// Internal like ribbonControl1, so narrowing its access has the same effect on other types
        /// in the assembly.
        /// </summary>
        internal DevExpress.XtraEditors.PanelControl panelControl2;
        /// <summary>
        /// The reports navigation group and its entries items, full and summarized.
        /// </summary>
        private DevExpress.XtraNavBar.NavBarGroup nvgReportes;
        private DevExpress.XtraNavBar.NavBarItem nvReporteAsientos;
        private DevExpress.XtraNavBar.NavBarItem nvReporteAsientosResumido;
        /// <summary>
        /// A group control container lets a NavBarGroup host any control. Here it holds the nested
        /// nvControlReportes bar.
        /// </summary>
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private DevExpress.XtraNavBar.NavBarControl nvControlReportes;
        /// <summary>
        /// The entries navigation group, separate from the entries reports above.
        /// </summary>
        private DevExpress.XtraNavBar.NavBarGroup nvgAsientos;
        private DevExpress.XtraBars.BarButtonItem bbiAsientosContable;
        /// <summary>
        /// A transactions menu page, separate from rpTransacciones.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPage rpMenuTransacciones;
        private DevExpress.XtraBars.BarButtonItem bbiRecibos;
        /// <summary>
        /// The bank accounts item. The deposit form gets its account list from CuentasBancariasDA,
        /// not from this item.
        /// </summary>
        private DevExpress.XtraNavBar.NavBarItem nvCuentasBancarias;
        private DevExpress.XtraNavBar.NavBarItem nvEstadoProductos;
        /// <summary>
        /// Ribbon page category. Pages placed in a category appear under its contextual header only
        /// while the category is visible.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPageCategory rpCatUnussed;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup10;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        /// <summary>
        /// The sales page, with generically named groups ribbonPageGroup2 and ribbonPageGroup3.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPage rpVentas;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        /// <summary>
        /// A second popup menu with a generic name, separate from popupMenuRecibos and
        /// popupMenuCarpetasdeOperaciones.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem bbiBackup;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;
        private DevExpress.XtraBars.BarButtonItem barButtonItem9;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        /// <summary>
        /// New invoice, new proforma and proforma search are separate items. cBINuevaProforma uses
        /// a c prefix but is still a BarButtonItem.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem bBINuevaFactura;
        /// <summary>
        /// The funds to render item, separate from the funds request page.
        /// </summary>
        private DevExpress.XtraNavBar.NavBarItem nvFondosARendir;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarSubItem barSubItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem10;
        private DevExpress.XtraBars.BarSubItem barSubItem4;
        private DevExpress.XtraBars.BarButtonItem cBINuevaProforma;
        private DevExpress.XtraBars.BarButtonItem bBIBuscarProformas;
        private DevExpress.XtraBars.BarSubItem barSubItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem13;
        private DevExpress.XtraBars.BarButtonItem barButtonItem14;
        private DevExpress.XtraBars.BarSubItem barSubItem6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem15;
        private DevExpress.XtraBars.BarButtonItem barButtonItem16;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraNavBar.NavBarItem nvAgentes;
        /// <summary>
        /// The withholdings navigation group with its withholdings suffered report.
        /// </summary>
        private DevExpress.XtraNavBar.NavBarGroup nvgRetenciones;
        private DevExpress.XtraNavBar.NavBarItem nvReporteRetencionesSufridas;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgClientesImprimir;
        /// <summary>
        /// A BarEditItem despite the bbi prefix, with a lookup editor. Its value is the lookup's
        /// value member, not the branch name shown.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem bbiSucursal;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryBbiSucursal;
        /// <summary>
        /// The cheque rejection item, named with a nav prefix instead of nv.
        /// </summary>
        private DevExpress.XtraNavBar.NavBarItem navRechazarCheques;
        private DevExpress.XtraBars.BarButtonItem bbiImportarPadron;
        /// <summary>
        /// The sales reports group, with reports by expense type and by service.
        /// </summary>
        private DevExpress.XtraNavBar.NavBarGroup nvgRepVentas;
        private DevExpress.XtraNavBar.NavBarItem nvReporteVentasTipoGasto;
        private DevExpress.XtraNavBar.NavBarItem nvReporteVentasServicio;
        /// <summary>
        /// A ComboBox repository item also accepts free text unless its text editing is turned off,
        /// so the value read back may not match any listed item.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem bedMoneda;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox6;
        /// <summary>
        /// A button edit repository item raises ButtonClick for its embedded buttons, separately
        /// from editing its text.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        /// <summary>
        /// The navigation item for bank deposits, the area that frmListadoDepositos edits.
        /// </summary>
        private DevExpress.XtraNavBar.NavBarItem nvDepositosBancarios;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraNavBar.NavBarItem navBarItem4;
        private DevExpress.XtraNavBar.NavBarItem navBarItem5;
        private DevExpress.XtraNavBar.NavBarItem navBarItem6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        /// <summary>
        /// A plain WinForms panel and six labels, declared out of number order from label6 down to
        /// label2.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem11;
        private DevExpress.XtraNavBar.NavBarItem nvReporteChequesNo;
        /// <summary>
        /// A BarButtonItem despite the btn prefix.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem btnAnticipoCuentaYOrden;
        private DevExpress.XtraNavBar.NavBarItem navBarItem7;
        private DevExpress.XtraNavBar.NavBarItem navBarItem8;
        private DevExpress.XtraNavBar.NavBarItem navBarItem9;
        private DevExpress.XtraNavBar.NavBarItem nvRGSifereSicore;
        /// <summary>
        /// The padron import buttons are separate items, bbiImportarPadron above and this one, each
        /// with its own handler.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem bbiImportarPadronAGIP;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRow18;
        /// <summary>
        /// The electronic invoice rows (CAE number, date, CUIT, amount) share one category row, so
        /// hiding categoryRow18 hides all four.
        /// </summary>
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowCaeNro;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowFechaFe;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowCUITFe;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowImporteFe;
        /// <summary>
        /// Two import buttons named after banks, plus a send button, each a separate item with its
        /// own handler.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButtonImportHSBC;
        private DevExpress.XtraBars.BarButtonItem barButtonImportSANTANDER;
        private DevExpress.XtraBars.BarButtonItem bbiEnviarAATA;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow39;
        private DevExpress.XtraBars.BarButtonItem barButtonItem12;
        private DevExpress.XtraNavBar.NavBarItem nv4597LibroIvaDigital;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow40;
        /// <summary>
        /// The ninth popup container. Unlike containers 2 to 8, no tab control is declared with it,
        /// and its property grid propertyGridControl4 comes right after it.
        /// </summary>
        private DevExpress.XtraBars.PopupControlContainer popupControlContainer9;
        private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGridControl4;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit7;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow42;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow43;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow44;
        /// <summary>
        /// Also a standard WinForms button, so it keeps its own look when the skin changes.
        /// </summary>
        private System.Windows.Forms.Button button1;
        /// <summary>
        /// The export VAT navigation group.
        /// </summary>
        private DevExpress.XtraNavBar.NavBarGroup nvgIVAExportacion;
        private DevExpress.XtraNavBar.NavBarItem nvInformeIVAComprasPLS;
        /// <summary>
        /// A parameters group for report dates, separate from the two other parameters groups.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgInformesParametrosFecha;
        private DevExpress.XtraNavBar.NavBarItem nvImportarVENTASAFIP;
        /// <summary>
        /// Sea and air freight reports are separate navigation items.
        /// </summary>
        private DevExpress.XtraNavBar.NavBarItem nvRepFleteMaritimo;
        private DevExpress.XtraNavBar.NavBarItem nvRepFleteAereo;
        /// <summary>
        /// Related operation and invoice client rows are declared last, after the electronic
        /// invoice rows.
        /// </summary>
        private DevExpress.XtraVerticalGrid.Rows.EditorRow edrOperacionRelacionada;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow edrClienteFC;
        #endregion

        // No hay otra forma de resolver algunos temas sino es por medio de hacerle un parent al form 
        // del form que quiero embeber.
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "SetParent")]
        private static extern IntPtr SetParent(IntPtr hWndChild, IntPtr hWndNewParent);
    }
}
