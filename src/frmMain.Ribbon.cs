/*
 * Handles the ribbon, navigation-bar, tab, key and popup events of the main MDI form. Ribbon
 * captions either expand one navigation group or open invoice, proforma, accounting-entry, receipt
 * and report forms, usually after closing every MDI child and hiding panelControl2. Several
 * handlers share gridView1: barButtonItem10 fills it with a receipt list and stores a DatosGrilla
 * in its Tag, which gridView1_CustomUnboundColumnData reads to decide whether to compute a running
 * Saldo, while bbiGrillaVistaOpcion_ItemClick toggles its view options and writes them through
 * Registro.SaveSetting. Changing a bank entry's date takes two steps sharing pgAsientoBanco:
 * editarAsientoBanco puts a clone in the property grid and opens popupControlContainer7, then
 * sbGuardarAsientoContable_Click reads it back, updates the database and the focused grid row. A
 * separate button queries an export invoice through WSFEEXV1, shows it in message boxes and copies
 * it to the clipboard.
 */
using Alpha.Contable.Complementos.BO;
using Alpha.Contable.Complementos.DA;
using Alpha.Contable.Complementos.Entities;
using Alpha.Contable.Complementos.Formularios;
using Alpha.Contable.Complementos.Reportes;
using Alpha.Util;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using DevExpress.XtraPrinting;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList.Nodes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Alpha.Contable.Complementos {
    public partial class frmMain : Form {
      
        /// <summary>
        /// Shared ribbon handler that dispatches on the clicked item's caption text, so a caption
        /// edited in the designer stops matching its case here. Every click first collapses the
        /// navigation groups and shows panelControl2. The navigation cases then expand exactly one
        /// group, and the form cases may hide the panel again.
        /// </summary>
        private void bbiExpande_ItemClick(object sender, ItemClickEventArgs e) {
            
            /*** Expador de menues */

            string nombreElemento = e.Item.Caption;
            
            // Collapsing everything first leaves at most one group open after the switch. A
            // caption that matches no case leaves all groups collapsed and the panel visible.
            this.nvgCajayBanco.Expanded = false;
            this.nvgInformes.Expanded = false;
            this.nvgOrdenesdePago.Expanded = false;
            this.nvgCierres.Expanded = false;
            this.nvgPresupuestosSeguimiento.Expanded = false;
            this.nvgUsuarios.Expanded = false;
            this.nvgAdministracion.Expanded = false;
            this.nvgOrdenesdePago.Expanded = false;
            this.panelControl2.Visible = true;

            switch (nombreElemento) {
                  
                case "Caja y Bancos":
                     this.nvgCajayBanco.Expanded = true;
                     break;

                case "Carpetas y Operaciones":
                     this.nvgInformes.Expanded = true;
                    break;

                case "Rendiciones y Ordenes de Pago":
                     this.nvgOrdenesdePago.Expanded = true;
                    break;
 
                case "Administración":
                    this.nvgAdministracion.Expanded = true;
                    break;


                case "Cierres de Modulos":
                    this.nvgCierres.Expanded = true;
                    break;


                // Hands the rpVentas page to VisibilidadTab. All navigation groups stay collapsed.
                case "Principal":

                     VisibilidadTab(this.rpVentas);
                     break;


                // Unlike the two cases below, this one leaves the open MDI children as they are
                // and sets no MdiParent on the new list itself.
                case "Facturas de Exportacion":

                    frmListadoFacturas frmListFacturas = new frmListadoFacturas(false,false,this);
                    frmListFacturas.Show();
             
                     break;

                // All open children are closed before the list opens, so the new list is the only
                // form of this kind left on screen.
                case "Facturas de Ventas":

                    // Cierra todos los Formularios Hijo
                    foreach (Form childForm in MdiChildren) {
                        childForm.Close();
                    }

                    this.panelControl2.Visible = false;

                    frmListadoFacturas frmLstFacturas = new frmListadoFacturas(false, false, this);
                    frmLstFacturas.Show();

                    break;

                // Same close-all step as the sales case, but the first constructor flag is true
                // and the list is docked as an MDI child of this form.
                case "Listado de Proformas":

                    this.panelControl2.Visible = false;

                    // Cierra todos los Formularios Hijo
                    foreach (Form childForm in MdiChildren) {
                        childForm.Close();
                    }

                    frmListadoFacturas frmFacturas = new frmListadoFacturas(true, false, this);
                    frmFacturas.MdiParent = this;
                    frmFacturas.Show();

                    break;
            }


            
        }
        /// <summary>
        /// Runs on every skin change. It reads the skin name now active on the default
        /// look-and-feel and stores it under section "Parametros", key "Skin", for the product
        /// name.
        /// </summary>
        private void LookAndFeel_StyleChanged(object sender, EventArgs e) {
           
            string skin = string.Empty;

            skin = UserLookAndFeel.Default.SkinName;

            Registro.SaveSetting(Application.ProductName, "Parametros", "Skin", skin);
        }
        /// <summary>
        /// Only turns horizontal grid lines on and leaves every other view option untouched. The
        /// change is not written through Registro.
        /// </summary>
        private void estiloGrillaNormal(object sender, System.EventArgs e) {
            gridView1.OptionsView.ShowHorzLines = true;
        }
        /// <summary>
        /// Picks a case by the text of the selected tab page. "Menu Principal" hides panelControl1
        /// and Opciones, and any other page shows both.
        /// </summary>
        private void xtraTabControl1_Click_1(object sender, System.EventArgs e) {
            

             string pagina = ((XtraTabPage)((XtraTabControl) sender).SelectedTabPage).Text;

             switch (pagina)
             {
                  case "Menu Principal":
                         panelControl1.Visible = false;
                         Opciones.Visible = false;
                         break;


                  default:
                          panelControl1.Visible = true;
                          Opciones.Visible = true;
                          break;            
             }


        }
        private void nvMenuAyuda_LinkClicked(object sender, NavBarLinkEventArgs e) {
                frmMenuAyuda menu = new frmMenuAyuda();
                menu.Show();
        }
        /// <summary>
        /// Each display caption flips one OptionsView flag of gridView1 in memory only. Nothing is
        /// persisted until "Guardar Valores" is clicked, which writes five flags.
        /// ShowAutoFilterRow, toggled by "Panel de Busqueda", is not among the saved keys.
        /// </summary>
        private void bbiGrillaVistaOpcion_ItemClick(object sender, ItemClickEventArgs e) {
            switch (e.Item.Caption) {

                case "Panel de Busqueda":
                    gridView1.OptionsView.ShowAutoFilterRow = !gridView1.OptionsView.ShowAutoFilterRow;
                    break;

                case "Filas Impares":
                    gridView1.OptionsView.EnableAppearanceOddRow = !gridView1.OptionsView.EnableAppearanceOddRow;
                    break;


                case "Filas Pares":
                     gridView1.OptionsView.EnableAppearanceEvenRow = !gridView1.OptionsView.EnableAppearanceEvenRow;
                     break;


                case "Lineas Verticales":
                    gridView1.OptionsView.ShowVertLines = !gridView1.OptionsView.ShowVertLines;
                    break;
                
                
                    case "Lineas Horizontales":
                    gridView1.OptionsView.ShowHorzLines = !gridView1.OptionsView.ShowHorzLines;
                    break;


                case "Pie de Grilla":
                    gridView1.OptionsView.ShowFooter = !gridView1.OptionsView.ShowFooter;
                    break;

                // The booleans are stored through ToString, so the saved values are the texts
                // "True" and "False".
                case "Guardar Valores":
                    Registro.SaveSetting(Application.ProductName, "Parametros_Grilla", "ShowVertLines", gridView1.OptionsView.ShowVertLines.ToString());
                    Registro.SaveSetting(Application.ProductName, "Parametros_Grilla", "ShowHorzLines", gridView1.OptionsView.ShowHorzLines.ToString());
                    Registro.SaveSetting(Application.ProductName, "Parametros_Grilla", "ShowFooter", gridView1.OptionsView.ShowFooter.ToString());
                    Registro.SaveSetting(Application.ProductName, "Parametros_Grilla", "EnableAppearanceEvenRow", gridView1.OptionsView.EnableAppearanceEvenRow.ToString());
                    Registro.SaveSetting(Application.ProductName, "Parametros_Grilla", "EnableAppearanceOddRow", gridView1.OptionsView.EnableAppearanceOddRow.ToString());
                    break;


                // Reset returns OptionsView to its defaults. The next three lines then force cell
                // merging, footer and group panel off. The result is written at once to the same
                // five keys as "Guardar Valores", so the saved settings match the reset grid.
                case "Resetear Valores":
                    gridView1.OptionsView.Reset();

                    gridView1.OptionsView.AllowCellMerge = false;
                    gridView1.OptionsView.ShowFooter = false;
                    gridView1.OptionsView.ShowGroupPanel = false;

                    Registro.SaveSetting(Application.ProductName, "Parametros_Grilla", "ShowVertLines", gridView1.OptionsView.ShowVertLines.ToString());
                    Registro.SaveSetting(Application.ProductName, "Parametros_Grilla", "ShowHorzLines", gridView1.OptionsView.ShowHorzLines.ToString());
                    Registro.SaveSetting(Application.ProductName, "Parametros_Grilla", "ShowFooter", gridView1.OptionsView.ShowFooter.ToString());
                    Registro.SaveSetting(Application.ProductName, "Parametros_Grilla", "EnableAppearanceEvenRow", gridView1.OptionsView.EnableAppearanceEvenRow.ToString());
                    Registro.SaveSetting(Application.ProductName, "Parametros_Grilla", "EnableAppearanceOddRow", gridView1.OptionsView.EnableAppearanceOddRow.ToString());
                    
                    break;
            }
  
        }
        /// <summary>
        /// Closes the popup that holds the export-invoice query controls.
        /// </summary>
        private void simpleButton7_Click(object sender, EventArgs e) {
            popupControlContainer6.HidePopup();
        }
        /// <summary>
        /// Looks up one export electronic invoice through WSFEEXV1. consultaFEX.IdEmpresa serves as
        /// the branch (shown as "Sucursal") and consultaFEX.generadorid as the invoice number. If
        /// either is 0, the handler ends without any message.
        /// </summary>
        private void simpleButton6_Click_1(object sender, EventArgs e) {

            // Convert.ToInt16 throws OverflowException for a value outside -32768 to 32767.
            short idtipocomprobante = Convert.ToInt16(consultaFEX.IdEmpresa);
            if (idtipocomprobante != 0)
            {
                int facturano =  consultaFEX.generadorid;
                if (facturano != 0)
                 {

                    var cuit = Program.Cuit;
                    // The type passed to the service defaults to 19 and becomes 20 only when
                    // consultaFEX.Id_Cliente equals 20. For example, Id_Cliente 7 queries type 19
                    // and Id_Cliente 20 queries type 20.
                    short id_tipo = 19;
                    if (consultaFEX.Id_Cliente == 20) {
                        id_tipo = 20;
                      }
                    
                    // The service client is built for the CUIT held in Program.Cuit, and the same
                    // client then serves both the invoice query and the last-number query.
                    WSFEEXV1.FacturaElectronicaEx factElecExport = new WSFEEXV1.FacturaElectronicaEx(cuit);

                    // Traigo el Comprobante
                    var FacturaElectronicaEXR = factElecExport.getComprobante(id_tipo, idtipocomprobante, facturano);

                    // A null result means nothing matched the type, branch and number. Only the
                    // not-found message is shown, and the clipboard is left untouched.
                    if (FacturaElectronicaEXR == null)
                    {
                        MessageBox.Show("Comprobante No Encontrado\nSucursal:" + idtipocomprobante + "\nNumero:" + facturano + "\n");
                    }
                    else
                    {

                        string txtToCopy = string.Empty;

                        // The header fields are joined with bare '\n' breaks. This text is shown
                        // first and also starts the text later copied to the clipboard.
                        txtToCopy = "Numero de Cae del Comprobante=" + FacturaElectronicaEXR.Cae +
                                         "\nCbt_nro:" + FacturaElectronicaEXR.Cbt_nro.ToString() +
                                         "\nCliente:" + FacturaElectronicaEXR.Cliente.ToString() +
                                         "\nCuit_pais_cliente:" + FacturaElectronicaEXR.Cuit_pais_cliente.ToString() +
                                         "\nDomicilio_cliente:" + FacturaElectronicaEXR.Domicilio_cliente.ToString() +
                                         "\nDst_cmp:" + FacturaElectronicaEXR.Dst_cmp.ToString() +
                                         "\nForma_pago:" + FacturaElectronicaEXR.Forma_pago.ToString() +
                                         "\nID_impositivo:" + FacturaElectronicaEXR.ID_impositivo.ToString() +
                                         "\nIncoterms:" + FacturaElectronicaEXR.Incoterms.ToString() +
                                         "\nIncoterms_Ds:" + FacturaElectronicaEXR.Incoterms_Ds.ToString() +
                                         "\nTipo_expo:" + FacturaElectronicaEXR.Tipo_expo.ToString() +
                                         "\nPermiso_existente:" + FacturaElectronicaEXR.Permiso_existente.ToString() +
                                         "\n";

                        MessageBox.Show(txtToCopy);

                        // Recorrer la lista de Items de los Comprobantes
                        foreach (WSFEEXV1.ItemDetalle itemFacturaFEX in FacturaElectronicaEXR.ListItemDetalle)
                        {
                            string DetalleItem = string.Empty;

                            // Each item's block is shown in its own message box and appended to
                            // txtToCopy after a blank line. An invoice with five items therefore
                            // produces five boxes before the last-number query runs.
                            DetalleItem = "Detalle de Items:\nPro_codigo:" + itemFacturaFEX.Pro_codigo.ToString() +
                                              "\nPro_ds" + itemFacturaFEX.Pro_ds.ToString() +
                                              "\nPro_precio_uni" + itemFacturaFEX.Pro_precio_uni.ToString() +
                                              "\nPro_qty" + itemFacturaFEX.Pro_qty.ToString() +
                                              "\nPro_total_item" + itemFacturaFEX.Pro_total_item.ToString() +
                                              "\nPro_umed" + itemFacturaFEX.Pro_umed.ToString() +
                                              "\n";
                            
                            txtToCopy = txtToCopy + "\n\n" + DetalleItem;

                            MessageBox.Show(DetalleItem);
                        }


                        // Obtengo ultimo numero de FEX por Sucursal
                        var lastFactura = factElecExport.getUltimoNroFacturaRegistrado(id_tipo, idtipocomprobante);

                        // The last registered number comes from a second service call for the same
                        // type and branch. It is only shown, not added to the copied text.
                        MessageBox.Show("Ultimo Registrado:" + lastFactura.ToString());


                        MessageBox.Show("Datos Enviados al Portapapeles");
                       
                        // Every '\n' becomes '\r\n' just before copying, so line breaks survive
                        // when the text is pasted into Windows programs that expect CR-LF. Clear
                        // runs before SetText so no earlier clipboard content is left alongside
                        // it.
                        txtToCopy = txtToCopy.Replace("\n", "\r\n");
                        Clipboard.Clear();
                        Clipboard.SetText(txtToCopy);

                    }

                }
            }
        }

        /// <summary>
        /// Prepares popupControlContainer7 so a bank movement's accounting entry can be inspected
        /// and, for returned cheques, re-dated. The popup is set to stay open on focus loss and
        /// outside clicks, so it closes only through its close button, sbSalirAsientoContable or a
        /// successful save.
        /// </summary>
        private void editarAsientoBanco(MovimientosBancarios movimientoBancario) 
        {
            
            popupControlContainer7.CloseOnLostFocus = false;
            popupControlContainer7.CloseOnOuterMouseClick = false;
            popupControlContainer7.ShowCloseButton = true;

            // _AsientoBancoModif ends up referring to the caller's object; the freshly created
            // instance is replaced at once.
            _AsientoBancoModif = new MovimientosBancarios();
            _AsientoBancoModif = movimientoBancario;

            // An entry number of 0 means there is no entry to show, and the method does nothing
            // else.
            decimal ncomprobante = _AsientoBancoModif.N_AsientoPort;

            if (ncomprobante != 0) {
                MovimientosBancarios asbancoModif = new MovimientosBancarios();
                // The property grid receives the result of Clone rather than the caller's object.
                // sbGuardarAsientoContable_Click later reads back whatever pgAsientoBanco holds.
                asbancoModif = (MovimientosBancarios) _AsientoBancoModif.Clone();

                pgAsientoBanco.SelectedObject = asbancoModif;

                // Every editor row and the save button start disabled, so by default the popup is
                // read-only.
                edrNumeroAsiento.Enabled = false;
                edrFechaAsiento.Enabled = false;
                edrImporteTotal.Enabled = false;
                edrObservaciones.Enabled = false;

                sbGuardarAsientoContable.Enabled = false;

                // Only when Observaciones contains the text "Ch. Devuelto Nu." are saving and the
                // date row enabled. Number, total and remarks stay locked, so the date is the one
                // field that can change.
                if (asbancoModif.Observaciones.ToString().Contains("Ch. Devuelto Nu.")) {

                    sbGuardarAsientoContable.Enabled = true;
                    edrFechaAsiento.Enabled = true;

                }

                // The cursor position minus the form's Left and Top gives a point relative to the
                // form's outer corner, and PointToScreen then maps that point from client
                // coordinates. For example, with the form at (100,50) and the cursor at (400,300),
                // the point passed to PointToScreen is (300,250).
                popupControlContainer7.ShowPopup(this.PointToScreen(new Point(Control.MousePosition.X - this.Left, Control.MousePosition.Y - this.Top)));
            }
            else { 
            
            }
                
                
        }
        /// <summary>
        /// Forwards to the shared navBarItem_LinkClicked handler with the same sender and
        /// arguments.
        /// </summary>
        private void nvInformeDetalleFacturasVentas_LinkClicked(object sender, NavBarLinkEventArgs e) {
            
            navBarItem_LinkClicked(sender, e);

        }
        /// <summary>
        /// Chooses the report from the name of the popup menu the clicked item belongs to, compared
        /// in lower case. Only the folder-operations popup is handled; any other popup does
        /// nothing.
        /// </summary>
        private void bbiAbrirReporte_ItemClick(object sender, ItemClickEventArgs e) {

            string carpeta;
            ParametroInformeCarpetas parametroReporte;

            string popUp = ((PopupMenu)e.Link.LinkedObject).Name.ToLower();

            switch (popUp)
            {
                case "popupmenucarpetasdeoperaciones":

                    // Reads the Carpeta cell of the focused grid row. An empty folder text skips
                    // the report.
                    carpeta = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["Carpeta"]).ToString();

                    if (carpeta != string.Empty) {

                        // The parameter object carries the folder and a concept filter value of 1,
                        // and it is passed to Reporte.CorrerCrystal together with the report,
                        // procedure and parameter names.
                        parametroReporte = new ParametroInformeCarpetas();
                        parametroReporte.Carpeta = carpeta;
                        parametroReporte.FiltroConceptosFLT = 1;

                        Reporte.CorrerCrystal("Rep_Carpeta", "sp_Rep_Carpeta", "Carpeta", parametroReporte, true);
                        
                    }

                    break;
                
                
                default:break;
            
            }
            
          
        }
        private void sbSalirAsientoContable_Click(object sender, EventArgs e) {
            popupControlContainer7.HidePopup();
        }
        /// <summary>
        /// Saves only the entry date. The update receives Program.IdEmpresa, the constant 47, the
        /// entry number converted to int, the date from the property grid and Program.IdUsuario.
        /// </summary>
        private void sbGuardarAsientoContable_Click(object sender, EventArgs e) {
            int nUpdateRegistro = 0;
            int idRegistro = 0;

            MovimientosBancarios movBanco = new MovimientosBancarios();
            // Reads back the object that editarAsientoBanco put in pgAsientoBanco, including any
            // date typed into the property grid.
            movBanco = (MovimientosBancarios)pgAsientoBanco.SelectedObject;

            if (movBanco.N_AsientoPort != 0)
            {
                // Convert.ToInt32 on the decimal entry number rounds a fraction to the nearest
                // integer, with halves going to the even neighbour.
                nUpdateRegistro = MovimientosBancariosDA.update_Asientos_FechaAsiento(Program.IdEmpresa,
                                                                                      47,
                                                                                      Convert.ToInt32(movBanco.N_AsientoPort),
                                                                                      movBanco.FechaAsiento,
                                                                                      Program.IdUsuario);

                // The grid row to refresh is the one focused at save time.
                idRegistro = gridView1.Columns.View.FocusedRowHandle;
            }

            // The update gives back the lines it moved: with none (0 when N_AsientoPort is 0), or
            // -1 after an error the data access already showed, the failure message is shown;
            // otherwise the new date goes into the grid and the popup closes.
            if (nUpdateRegistro <= 0)
            {
                MessageBox.Show("El Registro No Pudo Ser Actualizado");
            }
            else
            {
                // Only the grid cell is refreshed; the list is not reloaded from the database.
                gridView1.SetRowCellValue(idRegistro, gridView1.Columns["FechaAsiento"], movBanco.FechaAsiento);

                popupControlContainer7.HidePopup();
            }
        }
        /// <summary>
        /// Maps the chosen list index to a caption on bsItemTipoReporte. Indexes 0, 1, 3 and 4 have
        /// their own captions, and every other index, 2 included, falls to "Solo Facturadas". For
        /// example, index 2 gives "Solo Facturadas" and index 4 gives the 31/12/2019 caption.
        /// </summary>
        private void blsTipoReporte_ListItemClick(object sender, ListItemClickEventArgs e) {

            switch (e.Index)
            {
                case 0:
                    bsItemTipoReporte.Caption = "Pendientes de Facturar";
                    break;
                
                
                case 1:
                    bsItemTipoReporte.Caption = "Todas";
                    break;
                
                
                case 3:
                    bsItemTipoReporte.Caption = "Conceptos Pendientes de Carpetas Facturadas";
                    break;
                case 4:
                    bsItemTipoReporte.Caption = "Pendientes de Facturar al 31/12/2019";
                    break;
                default:
                    bsItemTipoReporte.Caption = "Solo Facturadas";
                    break;
            }

            // Runs after the caption is set. It passes nvEstadosConceptos and its link type name
            // to seleccionItemNavBar.
            this.seleccionItemNavBar(sender, nvEstadosConceptos,"DevExpress.XtraNavBar.NavBarItemLink");
            
        }

        #region Rendiciones
        /// <summary>
        /// Opens the receipt report for a value that arrived through a customer receipt. It
        /// proceeds only while each step succeeds: IdOrigen must be nonzero, the Valores_en_Cartera
        /// row found by _cheques_de_terceros.GeneradorId must exist with IdModulo_Recibido equal to
        /// 25, and the CobranzasHeader for Id_Comp_Recibido must exist. Otherwise nothing is shown.
        /// </summary>
        private void rIHVerRendicionInternadeGastos_Click(object sender, EventArgs e) {

            Rendicion_Cabecera rendicionCabecera = new Rendicion_Cabecera();
            CobranzasHeader recibosHeader = new CobranzasHeader();
            Valores_en_Cartera _Valores_En_Cartera = new Valores_en_Cartera();

            if (_conceptosCarpetaFacturacionManual.IdOrigen != 0) {

                // Busco si es un recibo de cliente
                _Valores_En_Cartera = Valores_en_CarteraDA.selectById(_cheques_de_terceros.GeneradorId);

                if (_Valores_En_Cartera != null) {

                    if (_Valores_En_Cartera.IdModulo_Recibido == 25) { 

                        recibosHeader = CobranzasHeaderDA.selectById(_Valores_En_Cartera.Id_Comp_Recibido);

                        if (recibosHeader != null) {

                            // The range runs from the receipt's date to today, and both number
                            // bounds hold the same receipt number, so the report covers that
                            // single receipt of client Id_Agente_Asiento, with Comprobante set to
                            // "X".
                            ParametroRecibos _parametroReporte = new ParametroRecibos();

                            _parametroReporte.Id_Empresa = Program.IdEmpresa;
                            _parametroReporte.Id_Cliente = Convert.ToInt32(recibosHeader.Id_Agente_Asiento);
                            _parametroReporte.Desde = recibosHeader.F_Comprobante;
                            _parametroReporte.Hasta = DateTime.Today;
                            _parametroReporte.Comprobante = "X";
                            // The receipt number is converted to int for both ends of the range.
                            _parametroReporte.NumeroDesde = Convert.ToInt32(recibosHeader.N_Comprobante);
                            _parametroReporte.NumeroHasta = Convert.ToInt32(recibosHeader.N_Comprobante);
                            _parametroReporte.Importe = "";

                            Reporte.CorrerCrystal("Recibos", "", "Recibos", _parametroReporte, true);
                        }
                    
                    }
                
                }
            
            }
        }


        #endregion Rendiciones



        // Carga combo de clientes
        private void ConfigurarComboClientes(RepositoryItemLookUpEdit repositoryItemLookUpEdit) {

            // Sets up the given look-up editor to list clients by name.
            repositoryItemLookUpEdit.AutoHeight = true;

            // The columns are cleared first, so calling this again on the same editor does not add
            // a second Nombre column.
            repositoryItemLookUpEdit.Columns.Clear();
            repositoryItemLookUpEdit.Columns.AddRange(new LookUpColumnInfo[] {
                                                                                 
                                                                                new LookUpColumnInfo("Nombre", 25, "Nombre")
                                                                             });
            // The editor shows the client's Nombre while its edit value is the generadorid, so any
            // field bound to it holds the id.
            repositoryItemLookUpEdit.DisplayMember = "Nombre";
            repositoryItemLookUpEdit.ValueMember = "generadorid";

            List<Clientes> clientesLookUp = ClientesDA.selectAll();

            // With a null list, the editor keeps its columns but gets no data source, so its
            // drop-down stays empty.
            if (clientesLookUp == null) {
                return;
            }
            repositoryItemLookUpEdit.DataSource = clientesLookUp;
            
        }
        /// <summary>
        /// Clears the five filter editors. After this, barButtonItem10_ItemClick finds Desde empty
        /// and falls back to its default dates.
        /// </summary>
        private void btnBorrarCamposFiltro_ItemClick(object sender, ItemClickEventArgs e) {
            bedFechaDesde.EditValue = null;
            bedFechaHasta.EditValue = null;
            bedLookUpEditCliente.EditValue = null;
            bedNroRendicion.EditValue = null;
            bedCarpeta.EditValue = null;
        }

        // Controla que abra o cierraa la seccion del menu principal que contiene accesos directos
        private void frmMain_KeyDown(object sender, KeyEventArgs e) {
            // F1 shows or hides panelControl1, the same panel xtraTabControl1_Click_1 hides for
            // the "Menu Principal" page.
            if (e.KeyCode == Keys.F1)
            {
                panelControl1.Visible = !panelControl1.Visible;
            }
        }
        private void gridView1_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e) {

        }
        /// <summary>
        /// When a child ribbon merges in, selects the first merged page and calls ActivateMerge on
        /// the active child. If there is no merged page or the active child is not a FormHijoMDI,
        /// an exception is thrown and the empty catch swallows it, so that child gets no merge
        /// activation.
        /// </summary>
        private void ribbonControl1_Merge(object sender, RibbonMergeEventArgs e) {
            try {
                ribbonControl1.SelectedPage = ribbonControl1.MergedPages[0];

                // A null ActiveMdiChild casts to null without error and simply skips
                // ActivateMerge.
                FormHijoMDI newMdiChild = (FormHijoMDI)ActiveMdiChild;

                if (newMdiChild != null) 
                    newMdiChild.ActivateMerge();

            }
            catch (Exception) {
                // Do nothing
            }


        }
        /// <summary>
        /// The early return depends on the form's Name property: while it is "frmMain", no child is
        /// told to deactivate its merge.
        /// </summary>
        private void ribbonControl1_UnMerge(object sender, RibbonMergeEventArgs e) {

            if (this.Name == "frmMain") { return; }
            
            FormHijoMDI oldMdiChild = (FormHijoMDI)ActiveMdiChild;

            if (oldMdiChild != null)
                oldMdiChild.DeactivateMerge();
        }
        #region Reportes
        /// <summary>
        /// Builds one frmReporte per navigation item, each with its title, report name and filter
        /// controls. Items are matched by reference to the navigation items, not by caption. Every
        /// branch then meets the shared steps at the end: event wiring, MDI docking, hiding
        /// panelControl2 and showing the form.
        /// </summary>
        private void ReportesItemClick(object sender, NavBarLinkEventArgs e) {

            frmReporte formularioReporte = null;

            if (e.Link.Item == nvReporteAsientos) {

                formularioReporte = new frmReporte("Reporte Asientos Contables", "Rep_Asientos_Contables_2");
                formularioReporte.AgregarControlesDesdeHasta();
                formularioReporte.AgregarControlNumero("DesdeNumero", "Desde Número");
                formularioReporte.AgregarControlNumero("HastaNumero", "Hasta Número");
                
            
            }
            else if (e.Link.Item == nvReporteAsientosResumido) {

                formularioReporte = new frmReporte("Reporte Asientos Contables Resumido", "Rep_Asientos_Contables_Resumido");
                formularioReporte.AgregarControlesDesdeHasta();

            }
            else if (e.Link.Item == nvReporteRetencionesSufridas) {

                formularioReporte = new frmReporte("Reporte de Retenciones Sufridas", "Rep_Percepciones_Retenciones_Sufridas");
                formularioReporte.AgregarControlesDesdeHasta();

            }
            else if (e.Link.Item == nvReporteVentasTipoGasto) {

                formularioReporte = new frmReporte("Reporte de Ventas por Tipo de Gasto", "Ventas_Servicio_TipoGasto");
                formularioReporte.AgregarControlesDesdeHasta();
                formularioReporte.AgregarControlesTipoGasto();

            }
            else if (e.Link.Item == nvReporteChequesNo) {

                // This report takes a single date instead of a range, plus a bank selector and a
                // decimal number control.
                formularioReporte = new frmReporte("Reporte de Cheques No Conciliados", "Rep_Cheques_No_Conciliados");
                formularioReporte.AgregarControlesFecha();
                formularioReporte.AgregarControlesBanco();
                formularioReporte.AgregarControlNumeroDecimales("SaldoSegunBco", "SaldoBanco");

            }
            else if (e.Link.Item == nvReporteVentasServicio) {

                formularioReporte = new frmReporte("Reporte de Ventas por Servicio", "Ventas_Servicio");
                formularioReporte.AgregarControlesDesdeHasta();
            }


            // Reporte.GenerarReporte becomes the handler for the form's generadorReporte event. It
            // is attached before Show, so it is already in place once the form is open.
            formularioReporte.generadorReporte += Reporte.GenerarReporte;

            formularioReporte.MdiParent = this;

            panelControl2.Hide();

            formularioReporte.Show();
        }
        #endregion Reportes
        

        /// <summary>
        /// Fills the unbound Saldo column as a running balance, but only for the two conciliation
        /// grids named by the DatosGrilla title in gridView1.Tag. A null Tag or any other title
        /// leaves the value unset.
        /// </summary>
        private void gridView1_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e) {

            DataRow filaActual = gridView1.GetDataRow(gridView1.FocusedRowHandle); // obtengo la fila actual

            DatosGrilla datos = (DatosGrilla)gridView1.Tag;
            
            if (datos == null) { return;}
          

                
                // Titles are compared in lower case, so "Conciliacion de Bancos" also matches.
                switch(datos.Titulo.ToLower())
                {
                    case "conciliacion general":
                    case "conciliacion de bancos":

                        if (e.Column.FieldName == "Saldo") {

                            decimal Saldo = Convert.ToDecimal(gridView1.GetRowCellValue(e.RowHandle, gridView1.Columns["Saldo"]));

                            // Starts from the value the grid returns for this row's Saldo cell and
                            // adds Debe minus Haber for every row handle above it. For example,
                            // rows 0 and 1 with Debe/Haber 100/0 and 0/30, and row 2 holding 500,
                            // give 500 + 100 - 30 = 570 for row 2.
                            for (int i = 0; i < e.RowHandle; i++) {

                                decimal Importe = Convert.ToDecimal(gridView1.GetRowCellValue(i, gridView1.Columns["Debe"]));
                                Importe -= Convert.ToDecimal(gridView1.GetRowCellValue(i, gridView1.Columns["Haber"]));


                                Saldo += Importe;


                            }
                            e.Value = Saldo;

                        }
                    break;
                }
        }

        // Backup
        private void bbiBackup_ItemClick(object sender, ItemClickEventArgs e) {
            // Shown as a modal dialog, so the main form waits until the backup window closes.
            frmBackup frmBackup = new frmBackup();

            frmBackup.ShowDialog();

        }
        /// <summary>
        /// Hides the marquee progress bar, then opens the services list as a form with no MdiParent
        /// set.
        /// </summary>
        private void barButtonItem16_ItemClick(object sender, ItemClickEventArgs e) {

            marqueeProgressBarControl1.Visible = false;

            frmListadoServicios formListado = new frmListadoServicios();
            formListado.Show();
        }
        /// <summary>
        /// Does the same as the "Facturas de Ventas" ribbon case, but also docks the list as an MDI
        /// child and opens it maximized.
        /// </summary>
        private void bBIBuscarFacturas_ItemClick(object sender, ItemClickEventArgs e) {



            // Cierra todos los Formularios Hijo
            foreach (Form childForm in MdiChildren) {
                childForm.Close();
            }

            panelControl2.Visible = false;

            frmListadoFacturas frmLstFacturas = new frmListadoFacturas(false, false, this);
            frmLstFacturas.MdiParent = this;
            frmLstFacturas.WindowState = FormWindowState.Maximized;
            frmLstFacturas.Show();
        }
        private void barButtonItem12_ItemClick(object sender, ItemClickEventArgs e) {
            panelControl2.Visible = false;
            
            // Cierra todos los Formularios Hijo
            foreach (Form childForm in MdiChildren) {
                childForm.Close();
            }


            frmListadoFacturas frmFacturas = new frmListadoFacturas(true, false, this);
            frmFacturas.WindowState = FormWindowState.Maximized;
            frmFacturas.MdiParent = this;
            frmFacturas.Show();
        }
        /// <summary>
        /// Loads the receipts list into the shared gridView1. It switches to the rpInformes page,
        /// fills in missing dates, queries sp_Rep_Recibos_List through BO.Reportes, hides the id
        /// and number columns and tags the view with a new title.
        /// </summary>
        private void barButtonItem10_ItemClick(object sender, ItemClickEventArgs e) {
            VisibilidadTab(this.rpInformes);

            // Both dates are defaulted only when Desde is empty. A Desde that is already set keeps
            // whatever Hasta the editor holds. The literal parses the same under day-first and
            // month-first cultures, since both parts are 01.
            if (bedFechaDesde.EditValue == null) {
                bedFechaDesde.EditValue = Convert.ToDateTime("01/01/2001");
                bedFechaHasta.EditValue = DateTime.Today;
            }

            DateTime fechaDesde = Convert.ToDateTime(bedFechaDesde.EditValue);
            DateTime fechaHasta = Convert.ToDateTime(bedFechaHasta.EditValue);

            // A null table shows "Error" and leaves the grid and its Tag as they were.
            DataTable lista = BO.Reportes.getConsultaReportesDT(Program.IdEmpresa, fechaDesde, fechaHasta, "sp_Rep_Recibos_List");

            if (lista == null) {
                MessageBox.Show("Error"); return;
            }

            gridControl1.DataSource = lista;
            // The column names below must match those returned by the procedure.
            gridView1.GridControl = gridControl1;
            gridView1.Columns["Generadorid"].Visible = false;
            gridView1.Columns["N_Comprobante"].Visible = false;
            gridView1.Columns["N_Comprobante_Letra"].Visible = false;
            gridView1.Columns["N_Comprobante_Sucursal"].Visible = false;
            gridView1.Columns["Id_Agente_Asiento"].Visible = false;


            // This tag replaces any earlier DatosGrilla. Because "Listado de Recibos" matches
            // neither conciliation title, gridView1_CustomUnboundColumnData computes no balances
            // for this list.
            DatosGrilla datos = new DatosGrilla();
            datos.Titulo = "Listado de Recibos";
            gridView1.Tag = datos;


        }
        /// <summary>
        /// Shows the client list on the rpClientes page. It makes panelControl2 and the save and
        /// cancel buttons visible, then loads the grid through CargarGrillaListadoClientes with the
        /// title "Listado de Clientes".
        /// </summary>
        private void barButtonItem14_ItemClick(object sender, ItemClickEventArgs e) {
            string titulo = "Listado de Clientes";
            
            panelControl2.Visible = true;
            rpClientes.Text = "Clientes";
            
            VisibilidadTab(this.rpClientes);

            // The page's Tag records TipoAgente.Cliente as the kind of agent being listed.
            rpClientes.Tag = TipoAgente.Cliente;

            cmdGuardar.Visible = true;
            cmdCancelar.Visible = true;

            CargarGrillaListadoClientes(titulo);
            
        }
        private void bBINuevaFactura_ItemClick(object sender, ItemClickEventArgs e) {
            
            // Cierra todos los Formularios Hijo
            foreach (Form childForm in MdiChildren) {
                childForm.Close();
            }

            panelControl2.Visible = false;

            // Across these handlers, the first constructor flag is true only for the proforma
            // entries and the second only for the new-document entries; here a new invoice uses
            // false and true.
            frmListadoFacturas frmFacturas = new frmListadoFacturas(false,true, this);
            frmFacturas.Show();

        }
        /// <summary>
        /// Closes all children and hides panelControl2 like the new-invoice handler, then opens the
        /// list with both flags true.
        /// </summary>
        private void cBINuevaProforma_ItemClick(object sender, ItemClickEventArgs e) {
            
            // Cierra todos los Formularios Hijo
            foreach (Form childForm in MdiChildren) {
                childForm.Close();
            }

            panelControl2.Visible = false;

            frmListadoFacturas frmFacturas = new frmListadoFacturas(true, true,this);
            frmFacturas.Show();
        }
        /// <summary>
        /// Opens the accounting-entry list as an MDI child without closing any forms already open.
        /// </summary>
        private void bbiAsientosContable_ItemClick(object sender, ItemClickEventArgs e) {

            panelControl2.Visible = false;

            frmListadoAsientos frmAsientos = new frmListadoAsientos();
            frmAsientos.MdiParent = this;
            frmAsientos.Show();
        }
        /// <summary>
        /// Opens collections modally with operacion 0, placed at the main form's top-left corner
        /// and 800 pixels wide.
        /// </summary>
        private void barButtonItem6_ItemClick(object sender, ItemClickEventArgs e) {
            frmCobranzas frmCobranzas = new frmCobranzas(operacion:0);
            frmCobranzas.Top = this.Top;
            frmCobranzas.Left = this.Left;
            frmCobranzas.Width = 800;
            frmCobranzas.ShowDialog();
        }
        /// <summary>
        /// Shows the padron import as a modal dialog, blocking the main form until it closes.
        /// </summary>
        private void bbiImportarPadron_ItemClick(object sender, ItemClickEventArgs e) {

            frmImportarPadronARBA frmImportar = new frmImportarPadronARBA();
            frmImportar.ShowDialog();
        }

        

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e) {
            // Closing the main window ends the whole application, including any open non-MDI
            // windows. Application.Exit raises this event again on its way out; that call is let
            // through instead of exiting once more.
            if (e.CloseReason != CloseReason.ApplicationExitCall)
                Application.Exit();
        }

        private void simpleButton8_Click(object sender, EventArgs e) {

        }

        private void pictureEdit1_EditValueChanged(object sender, EventArgs e) {



        }

        private void treeList2_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e) {

        }

        private void bedMoneda_ItemDoubleClick(object sender, ItemClickEventArgs e) {

        }

        private void bedMoneda_ItemClick(object sender, ItemClickEventArgs e) {

        }
    }



}
