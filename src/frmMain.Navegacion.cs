/*
 * Routes a navigation-bar choice on the main MDI form to the screen or report it names. The method
 * first closes MDI children, empties gridControl1 and gridView1, and, unless the call is a
 * refresh, reloads the view options from the registry. A switch on the item caption then either
 * opens a form or runs a data-access or report query. For a query, it binds the result to
 * gridControl1 and shapes the auto-created columns by field name or by position. Form-level
 * editors such as bedFechaDesde, bedFechaHasta, bedSeleccioneCuenta, repositoryItemLookUpEdit1 and
 * repositoryItemComboBox4 are shared across cases, so a value set by one report carries into the
 * next until a case overwrites it. Loaded lists are kept in form fields, and a DatosGrilla title
 * goes into gridView1.Tag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraNavBar;
using DevExpress.XtraPrinting;
using System.Data.SqlClient;
using Alpha.Util;
using Alpha.Contable.Complementos.Entities;
using Alpha.Contable.Complementos.DA;
using Alpha.Contable.Complementos.BO;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using log4net.Repository.Hierarchy;
using log4net.Config;
using DevExpress.XtraGrid.Views.Grid;
using Alpha.Contable.Complementos.Formularios;
using System.Security.Cryptography;
using System.Security.Principal;
using DevExpress.XtraGrid;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraGrid.Views.Base;
using CrystalDecisions.CrystalReports.Engine;


namespace Alpha.Contable.Complementos
{
    public partial class frmMain : Form
    {

        #region ListItemsBarra
        /// <summary>
        /// Runs when a navigation item is chosen. The item's caption picks what to open, so
        /// renaming a menu caption changes which branch runs. Before the switch it closes MDI
        /// children and resets the shared grid. Each case then either opens a form or fills
        /// gridControl1 and configures gridView1. When linkItem is "Refrescar", the grid's view
        /// options are kept, so a refresh re-queries without undoing the user's footer and line
        /// settings.
        /// </summary>
        private void seleccionItemNavBar(object sender, NavBarItem e, String linkItem)
        
        {
            // The panel is shown by default. Cases that open their own window hide it again.
            panelControl2.Visible = true;
            //Cerrar ventanas internas
            foreach (Form childForm in MdiChildren)
            {
                // Children are closed first because "Cuentas Corrientes" and "Listado de Compras"
                // open their form only when MdiChildren is empty. If a child cancels its own
                // closing, those cases open nothing.
                childForm.Close();
            }

            // The caption, not linkItem, chooses the branch. linkItem only decides whether the
            // view options are reset. Because the caption is read after the close loop, the chosen
            // item is the same whether or not any child form refused to close.
            String item = e.Caption.ToString();
           
            #region ResetControls
            // Clearing the data source and the columns lets the next data source generate its own
            // columns. Without this, column names and indexes from the previous report would stay
            // on the grid.
            gridControl1.DataSource = null;
            gridView1.Columns.Clear();
            // With the data source null and the columns cleared, the refresh leaves the view with
            // no rows. No figures from the previous report stay on screen while the new query
            // runs, and a failed query leaves the grid empty.
            gridView1.RefreshData();
            // A null Tag means no DatosGrilla title. Cases that fill the grid set a new one, so a
            // report never carries the previous report's title.
            gridView1.Tag = null;
            // Every navigation starts with the whole view read-only. Only the Cierres Manuales and
            // Cierres Programados cases set Editable back to true, and several other cases set it
            // to false again explicitly after binding.
            gridView1.OptionsBehavior.Editable = false;
            // A new header font is built on each navigation. UseFont has to be true for this
            // appearance font to replace the grid's default, and the same applies to the row font
            // set below.
            gridView1.Appearance.HeaderPanel.Font = new Font("Tahoma", 9, FontStyle.Bold);
            gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            // UseTextOptions must be on, or the HAlignment and WordWrap settings that follow are
            // ignored. With these settings, headers are centred and kept on a single line whatever
            // their length.
            gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridView1.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            gridView1.Appearance.Row.Font = new Font("Tahoma", 9, FontStyle.Regular);
            gridView1.Appearance.Row.Options.UseFont = true;
            gridView1.Appearance.Row.Options.UseTextOptions = true;
            // Row text is centred for every column by default. A column that needs another
            // alignment sets it on its own AppearanceCell, as the Presupuestos case does for its
            // creation date.
            gridView1.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            // Only a real navigation resets OptionsView and reloads the grid settings. A
            // "Refrescar" keeps whatever is already on the view.
            if (linkItem != "Refrescar")
            {
                // Reset returns every OptionsView setting to the library default. That includes
                // ColumnAutoWidth, which the IVA Compras case turns off, and AllowCellMerge, which
                // Cierres Manuales turns on. A layout change made by one report therefore does not
                // leak into the next real navigation.
                gridView1.OptionsView.Reset();
                // Merging, footer and group panel are switched off before the registry is read.
                // Only the footer is then restored from a setting. Merging returns only where a
                // case enables it again.
                gridView1.OptionsView.AllowCellMerge = false;
                gridView1.OptionsView.ShowFooter = false;
                gridView1.OptionsView.ShowGroupPanel = false;
                //Leo los Parametros que indican los Filetes

                String filetes = String.Empty;
                // Each registry value is parsed with Convert.ToBoolean. Only "true" or "false" in
                // any letter case is accepted; any other text throws FormatException. The last
                // argument is the value used when the setting is missing.
                filetes = Registro.GetSetting(Application.ProductName, "Parametros_Grilla", "ShowVertLines", "true");
                gridView1.OptionsView.ShowVertLines = Convert.ToBoolean(filetes);

                String filetesvert = String.Empty;
                // Horizontal lines default to off when no value is stored, while vertical lines
                // default to on. A fresh installation therefore shows column separators without
                // row separators.
                filetesvert = Registro.GetSetting(Application.ProductName, "Parametros_Grilla", "ShowHorzLines", "false");
                gridView1.OptionsView.ShowHorzLines = Convert.ToBoolean(filetesvert);


                //Leo el Parametro que indica si debe ver los totales o no
                String verTotales = String.Empty;
                verTotales = Registro.GetSetting(Application.ProductName, "Parametros_Grilla", "ShowFooter", "true");
                // ShowFooter is switched off by the reset and then set from the registry.
                // "Conciliacion General" forces it on later regardless.
                gridView1.OptionsView.ShowFooter = Convert.ToBoolean(verTotales);


                String AppearanceEvenRow = String.Empty;
                // Even-row and odd-row striping are read as two separate settings. With the stored
                // defaults, only even rows get the alternate appearance. If both are true, each
                // kind of row takes its own appearance.
                AppearanceEvenRow = Registro.GetSetting(Application.ProductName, "Parametros_Grilla", "EnableAppearanceEvenRow", "true");
                gridView1.OptionsView.EnableAppearanceEvenRow = Convert.ToBoolean(AppearanceEvenRow);

                String AppearanceOddRow = String.Empty;
                // Like the other settings, this one is read on every real navigation, so changes
                // saved to the registry take effect the next time a menu item is chosen, without a
                // restart.
                AppearanceOddRow = Registro.GetSetting(Application.ProductName, "Parametros_Grilla", "EnableAppearanceOddRow", "false");
                gridView1.OptionsView.EnableAppearanceOddRow = Convert.ToBoolean(AppearanceOddRow);
            }
            #endregion ResetControls
                // Save and Cancel stay hidden unless the chosen case shows them again. Only the
                // manual and programmed closing cases do.
                cmdGuardar.Visible = false;
                cmdCancelar.Visible = false;
            // The tab page caption is set to the chosen item before the switch. It changes even
            // for a caption that matches no case, or for a case that only opens a separate form.
            xtraTabPage1.Text = item;
            // The status reads "Abriendo" plus the caption until the switch finishes. Only cases
            // that reach the end of the method replace it with the "Listo" text.
            tssEstado.Text = "Abriendo "+item;
            
            // MuestraTabs is called with an empty argument before any case runs. Each case that
            // needs a ribbon page then calls VisibilidadTab for that page afterwards, so the page
            // a case chooses is applied last.
            MuestraTabs("");
        

            // The match is exact and case-sensitive. There is no default branch, so an unmatched
            // caption does nothing here and still ends with the "Listo" status.
            switch (item)
            {
                #region Plantillas de Asientos

                case "Plantillas de Asientos":
                    Formularios.frmPlantillasAsientos Frm = new Formularios.frmPlantillasAsientos();
                    // ShowDialog blocks until the templates form closes. The "Listo" status at the
                    // end is written only after the user leaves that form, and the grid stays
                    // empty behind it.
                    Frm.ShowDialog();
                    break;
                #endregion Plantillas de Asientos

                #region Campos Maria
            case "Campos Maria":
                Formularios.frmCamposMaria frmCamposMaria = new Formularios.frmCamposMaria();
                frmCamposMaria.ShowDialog();
                break;
                #endregion Campos Maria
                
            case "Depositos Bancarios":
                frmListadoDepositos _frm = new frmListadoDepositos(this);
                // The listing receives this form in its constructor and is shown with this form as
                // owner. It stays above the main window while open, and control returns here only
                // after it closes.
                _frm.ShowDialog(this);
                break;
            case "Rechazar o Devolver Cheques":
                Formularios.frmRechazarCheques FrmRechazarCheques = new Formularios.frmRechazarCheques();
                // Opened modally without an owner argument, so the active window becomes its owner
                // by default. The grid behind it stays cleared from the reset.
                FrmRechazarCheques.ShowDialog();
                break;
            case "Fondos A Rendir":
                Formularios.frmListadoFondoARendir FrmListadoFondoARendir = new Formularios.frmListadoFondoARendir();
                // The panel is hidden before ShowDialog, because the modal call does not return
                // until the form closes.
                panelControl2.Visible = false;
                FrmListadoFondoARendir.ShowDialog(this);
                break;
            case "Cuentas Bancarias":
                Formularios.frmCuentasBancarias FrmCuentasBancarias = new Formularios.frmCuentasBancarias();
                panelControl2.Visible = false;
                // Set as an MDI child, the accounts form appears inside the main window. The close
                // loop at the start of this method therefore closes it on the next navigation.
                FrmCuentasBancarias.MdiParent = this;
                // Show is modeless and returns at once, so the "Listo" status is written while the
                // form is still open.
                FrmCuentasBancarias.Show();
                break;
                
                #region Cuentas Corrientes
            case "Cuentas Corrientes":
                panelControl2.Visible = false;
                // Opens the form only when no MDI child survived the close loop above, so this
                // never stacks a second copy.
                if (this.MdiChildren.Length == 0)
                {
                    Formularios.frmCuentaCorriente childForm = new Formularios.frmCuentaCorriente();
                    childForm.MdiParent = this;
                    childForm.Show();
                }
                break;
                #endregion Cuentas Corrientes

                #region Listado de Clientes
            case "Listado de Clientes":

                panelControl2.Visible = true;
                // The shared Clientes ribbon tab is relabelled before it is shown. It also reads
                // "Clientes" again after a previous "Agentes" selection had renamed it.
                rpClientes.Text = "Clientes";
                VisibilidadTab(rpClientes);
                // The tab's Tag records which kind of agent the shared Clientes tab is listing.
                // Its text and its Tag are both rewritten by the "Agentes" case.
                rpClientes.Tag = Formularios.TipoAgente.Cliente;
                // Loading and grid set-up for this list happen inside CargarGrillaListadoClientes,
                // which receives the caption. This case itself sets no DatosGrilla title.
                CargarGrillaListadoClientes(item);
                break;
                #endregion Listado de Clientes

                #region Agentes
            case "Agentes":

                panelControl2.Visible = true;
                // The same ribbon tab serves agents. Only its text and its Tag differ from the
                // clients case, and those two values say which list is on screen.
                rpClientes.Text = "Agentes";
                VisibilidadTab(rpClientes);
                rpClientes.Tag = Formularios.TipoAgente.Agente;
                // The agents list is loaded by CargarGrillaListadoAgentes, which receives the
                // caption, in the same way the clients case delegates its loading.
                CargarGrillaListadoAgentes(item);
                break;
                #endregion Agentes
                
            case "Listado de Proveedores":
                // The suppliers list opens as an MDI child with the grid panel hidden. Unlike
                // Cuentas Corrientes, it does not check MdiChildren first, because the close loop
                // has already run.
                panelControl2.Visible = false;
                frmListadoProveedores _frmProv = new frmListadoProveedores();
                _frmProv.MdiParent = this;
                _frmProv.Show();
                break;
                
            #region Estados Conceptos a Facturar
            case "Estados de Conceptos a Facturar":
                VisibilidadTab(rpInformes);
                // Only the second parameter group is switched on here. The other parameter groups
                // keep whatever visibility the previous report left them with.
                rpgInformesParametros2.Visible = true;
                // On first use the bar item still shows its placeholder caption. Replacing it
                // selects the first report type by default.
                if (bsItemTipoReporte.Caption == "Tipo de Reporte")
                {
                    bsItemTipoReporte.Caption = "Pendientes de Facturar";
                }
                // The caption text maps to the type code passed to the query: 0, 1, 2 or 3. Any
                // other caption gives -1.
                int intTipo;
                switch (bsItemTipoReporte.Caption)
                {
                    case "Pendientes de Facturar":
                        intTipo = 0;
                        break;
                    case "Solo Facturadas":
                        intTipo = 1;
                        break;
                    case "Conceptos Pendientes de Carpetas Facturadas":
                        intTipo = 2;
                        break;
                    case "Pendientes de Facturar al 31/12/2019":
                        intTipo = 3;
                        break;
                    default:
                        // A caption outside the four known texts gives -1, and that value goes to
                        // the query unchanged. No check stops the call here.
                        intTipo = -1;
                        break;
                }

                // The type code comes from the bar item's caption at call time. Changing that
                // caption and choosing the report again queries the other type, for example "Solo
                // Facturadas" sends 1.
                DataTable conceptosDT = BO.Reportes.getDatosConceptosEstadoCarpeta(Program.IdEmpresa,intTipo);

                // A null table ends the case with a message. The grid then stays cleared from the
                // reset above, and gridView1.Tag stays null.
                if (conceptosDT == null)
                {
                    MessageBox.Show("Error"); //opcional
                }
                else
                {
                    // Binding the DataTable to a grid with no columns makes the view create one
                    // column per table column. The lookups by field name below rely on those
                    // columns existing.
                    gridControl1.DataSource = conceptosDT;
                    gridView1.GridControl = gridControl1;
                    DatosGrilla  _datos = new DatosGrilla ();
                    _datos.Titulo = "Estados de Conceptos a Facturar";
                    // The title object is stored after binding, so the Tag always describes the
                    // report now in the grid and never the one before it.
                    gridView1.Tag = _datos;
                    RepositoryItemCheckEdit xFacturacionManual = new RepositoryItemCheckEdit();
                    // The check editor compares cell values with ValueChecked and ValueUnchecked.
                    // They are decimals so they match a numeric 1 or 0 column. A value of another
                    // type would show neither state.
                    xFacturacionManual.ValueChecked = Convert.ToDecimal(1);
                    xFacturacionManual.ValueUnchecked = Convert.ToDecimal(0);
                    // Columns are looked up by field name. A name missing from the returned table
                    // gives a null column and a NullReferenceException on the property set.
                    gridView1.Columns["FacturacionManual"].ColumnEdit = xFacturacionManual;
                    gridView1.Columns["FacturacionManual"].Visible = true;
                    // The origin ids stay bound in each row but are hidden from view, so they can
                    // still be read from the row data.
                    gridView1.Columns["Id_Modulo_Origen"].Visible = false;
                    gridView1.Columns["Id_Origen"].Visible = false;
                    // Only the header text changes. The column still binds to the Comprobante
                    // field.
                    gridView1.Columns["Comprobante"].Caption = "Comp.Venta";

                }
                break;
            #endregion Estados Conceptos a Facturar

                #region Listado de Servicios
            case "Listado de Servicios":

                // The marquee bar is hidden first. The services list is then shown modeless and
                // without MdiParent, so it is a separate top-level window that the MDI close loop
                // does not reach on the next navigation.
                this.marqueeProgressBarControl1.Visible = false;
                Formularios.frmListadoServicios _frmListadoServicios = new Formularios.frmListadoServicios();
                _frmListadoServicios.Show();
                break;
                #endregion Listado de Servicios

                #region Compras y Ventas

                case "Exportacion Compras y Ventas RG 3685":
                    frmRG3685ComprasVentas frm3685CompraVentas = new frmRG3685ComprasVentas();
                    // The export forms open modally. The method waits for them, and the grid
                    // behind stays cleared.
                    frm3685CompraVentas.ShowDialog();
                    break;
                

                case "Libro de IVA Digital RG 4597":
                    Formularios.frmRG4597ComprasVentas frmRG4597ComprasVentas = new Formularios.frmRG4597ComprasVentas();
                    frmRG4597ComprasVentas.ShowDialog();
                    break;
                #endregion Compras y Ventas

            #region Iva Compras, Cancelaciones .
            case "IVA Compras y Cancelaciones":
                VisibilidadTab(rpInformes);
                // The general parameter group is hidden and the date group shown, because this
                // report takes only the company and a date range.
                rpgInformesParametros.Visible = false;
                rpgInformesParametrosFecha.Visible = true;
                

                // Only the "desde" value is tested. Both dates are set together here, so "hasta"
                // is assumed to be filled whenever "desde" is.
                if (bedFechaDesde.EditValue == null)
                {
                    // The date text is parsed with the current culture. 01/01 reads the same in
                    // day-first and month-first cultures.
                    bedFechaDesde.EditValue = Convert.ToDateTime("01/01/2001");
                    bedFechaHasta.EditValue = DateTime.Today;
                }

                DateTime xdesdeCompraIVA = Convert.ToDateTime(bedFechaDesde.EditValue);
                // If EditValue already holds a DateTime, Convert.ToDateTime returns it unchanged.
                // Text in the editor would be parsed with the current culture.
                DateTime xhastaCompraIVA = Convert.ToDateTime(bedFechaHasta.EditValue);

                // getConsultaReporteGenericoDT receives the company id, both dates and the stored
                // procedure name. The name picks the query, so the same helper can serve other
                // reports.
                DataTable ivaCompras = BO.Reportes.getConsultaReporteGenericoDT(Program.IdEmpresa, xdesdeCompraIVA, xhastaCompraIVA, "sp_Rep_Iva_Compras_NU_PLS");

                if (ivaCompras == null)
                {
                    // Here a null result is reported as no data available, not as an error. The
                    // grid stays empty.
                    MessageBox.Show("Sin Informacion Disponible");
                }
                else
                {
                    gridControl1.DataSource = ivaCompras;
                    gridView1.GridControl = gridControl1;
                    DatosGrilla _datos = new DatosGrilla();
                    // The title stored in the Tag repeats the menu caption for this report.
                    _datos.Titulo = "IVA Compras y Cancelaciones";
                    gridView1.Tag = _datos;

                    // With auto width off, BestFit widths and MinWidth 100 are kept, and the grid
                    // scrolls horizontally instead of squeezing columns.
                    gridView1.OptionsView.ColumnAutoWidth = false;
                    foreach (GridColumn column in gridView1.Columns)
                    {
                        column.OptionsColumn.AllowEdit = false;
                        // Every column is made visible and read-only before the switch decides its
                        // width, so no column of this report is hidden or editable.
                        column.Visible = true;

                        // Listed fields are fitted to their content. Every other field gets at
                        // least 100 pixels.
                        switch(column.FieldName.ToString())

                        {
                            case "F_Comprobante":
                            case "ComprobanteNombre":
                            case "N_ComprobanteFiscal":
                            case "Nombre":
                            case "Total":
                            case "ImporteTotalCancelado":
                            case "FechaPrimerPago":
                            case "PrimerOrdenPago":
                            case "ComprobantesIncluidosenOP":
                            case "PagoEfectivo":
                            case "PagoTransferencia":
                                
                                column.OptionsColumn.AllowEdit = false;
                                column.Visible = true;
                                // BestFit measures the header and the cells loaded at this moment.
                                // The width therefore depends on the rows returned for the chosen
                                // dates.
                                column.BestFit();
                                break;
                            default:
                                
                                column.MinWidth = 100;
                                break;
                        }
                    }

                }
                break;


            #endregion Iva Compras,Cancelaciones. 
                
            case "Importar Comprobantes de Venta":
                Formularios.frmImportarVentas_AFIP _frmAFIP = new Formularios.frmImportarVentas_AFIP();
                // The import form is shown modeless and without an MDI parent. It is not among
                // MdiChildren, so the close loop leaves it open on the next navigation.
                _frmAFIP.Show();
                break;
                #region Iva Compras,Retenciones y Perpcepciones

                case "Exportacion Sicore - Sifere":
                    frmExportacionRetPerc frmRetPerc = new frmExportacionRetPerc();
                    // Opens modally. The grid remains cleared while the export form is in use.
                    frmRetPerc.ShowDialog();
                    break;
                #endregion Iva Compras,Retenciones y Perpcepciones

                #region Cancelacion Items
            case "Cancelaciones de Servicios":
                frmCancelacionesItems frmCancelaciones = new frmCancelacionesItems(0);
                // Opens the cancellations form modally. The constructor receives the value shown
                // as its argument.
                frmCancelaciones.ShowDialog();
                break;
                #endregion Cancelacion Items

            #region Cheques Propios
            case "Propios Todos":
                VisibilidadTab(rpInformes);
                DataTable xlistaPendientes = new DataTable();
                // The result of SelectTodos replaces the empty table created just before. A null
                // return reaches the check below, and a DataTable return creates one column per
                // table column.
                xlistaPendientes=ChequesDA.SelectTodos(Program.IdEmpresa, 0);
                if (xlistaPendientes == null)
                {
                    MessageBox.Show("Error"); //opcional
                }
                else
                {
                    // None of the own-cheque and transfer listings store a DatosGrilla, so
                    // gridView1.Tag stays null from the reset for these reports.
                    gridControl1.DataSource = xlistaPendientes;
                    gridView1.GridControl = gridControl1;
                    
                }
                break;

            case "Historico de Cheques Propios":
            // Two captions share this branch, so both the history entry and the delivered entry
            // show the same delivered-cheques list.
            case "Propios Entregados":
                VisibilidadTab(rpInformes);
                // A List<Cheques> is bound here. The view creates its columns from the public
                // properties of Cheques, so the column names follow those property names.
                List<Cheques> xlistaEntregados = ChequesDA.SelectEntregados(Program.IdEmpresa, 0);
                if (xlistaEntregados == null)
                {
                    MessageBox.Show("Error"); //opcional
                }
                else
                {
                    gridControl1.DataSource = xlistaEntregados;
                    gridView1.GridControl = gridControl1;
                }
                break;

            case "Propios Rechazados":
                VisibilidadTab(rpInformes);
                List<Cheques> xlistaRechazados = ChequesDA.SelectRechazados(Program.IdEmpresa, 0);
                if (xlistaRechazados == null)
                {
                    MessageBox.Show("Error"); //opcional
                }
                else
                {
                    gridControl1.DataSource = xlistaRechazados;
                    gridView1.GridControl = gridControl1;
                }
                // These lines run outside the else. They need the list to have loaded, because the
                // columns were cleared and only a data source creates them again.
                gridView1.Columns["Rendicion_Ref"].Visible = false;
                gridView1.Columns["Salida_ref"].Visible = false;
                break;

            case "Propios Anulados":
                VisibilidadTab(rpInformes);
                // Cancelled cheques come from a separate query, but they bind to the same Cheques
                // type, so the columns match the other cheque lists.
                List<Cheques> xlistaAnulados = ChequesDA.PropiosAnuladosSelect(Program.IdEmpresa, 0);
                if (xlistaAnulados == null)
                {
                    MessageBox.Show("Error"); //opcional
                }
                else
                {
                    gridControl1.DataSource = xlistaAnulados;
                    gridView1.GridControl = gridControl1;

                }
                break;
            case "Transferencias Bancarias":
                VisibilidadTab(rpInformes);
                // Transfers are shown in the Informes tab like the cheque reports. Their columns
                // come from the properties of Transferencias_Bancarias.
                List<Transferencias_Bancarias> xlistaTrans = Transferencias_BancariasDA.selectAll(Program.IdEmpresa,0);
                if (xlistaTrans == null)
                {
                    MessageBox.Show("Error"); //opcional
                }
                else
                {
                    gridControl1.DataSource = xlistaTrans;
                    gridView1.GridControl = gridControl1;
                    

                }
                break;
           
            #endregion Cheques Propios

            #region orden de Pago Proveedores

            case "Pagos a Proveedores (Cancelaciones de Comprobantes)":
                // Unlike IVA Compras, this case does not touch the parameter groups' visibility.
                // They stay as the previous report set them.
                VisibilidadTab(rpInformes);
             
                if (bedFechaDesde.EditValue == null)
                {
                    bedFechaDesde.EditValue = Convert.ToDateTime("01/01/2001");
                    bedFechaHasta.EditValue = DateTime.Today;
                }

                DateTime xdesdeOrdenesPagos1 = Convert.ToDateTime(bedFechaDesde.EditValue);
                DateTime xhastaOrdenesPagos1 = Convert.ToDateTime(bedFechaHasta.EditValue);

                // getConsultaReportesDT is also used for the movements, transactions and receipts
                // reports. Only the stored procedure name changes between them.
                DataTable ordenesPagosProveedores = BO.Reportes.getConsultaReportesDT(Program.IdEmpresa, xdesdeOrdenesPagos1, xhastaOrdenesPagos1, "sp_Rep_OrdenesPagoProveedoresCancelaciones");

                if (ordenesPagosProveedores == null)
                {
                    MessageBox.Show("Error");
                }
                else
                {
                    gridControl1.DataSource = ordenesPagosProveedores;
                    // No title is stored for this report, so the Tag stays null from the reset.
                    gridView1.GridControl = gridControl1;
                }
                break;
            #endregion orden de Pago Proveedores

            #region Consulta Factura de Exportacion
            case "Consultar Factura de Exportación":
                popupControlContainer6.CloseOnLostFocus = false;
                popupControlContainer6.CloseOnOuterMouseClick = false;
                popupControlContainer6.ShowCloseButton = true;
                // A new Carpetas_Manuales is built on every selection and kept in consultaFEX, so
                // values edited in the property grid survive until the next run of this case.
                consultaFEX = new Carpetas_Manuales();
                string cuitFEX = Program.Cuit;
                // The company CUIT from Program is shown in a message box before the popup opens.
                // The query parameters are filled in after the user dismisses it.
                MessageBox.Show("Consulta de Comprobantes de Exportacion con el Cuit:" + cuitFEX);
                // generadorid and Id_Cliente start with fixed values, and IdEmpresa with the
                // current company. The user can change all three in the popup before running the
                // query.
                consultaFEX.generadorid = 1;
                consultaFEX.IdEmpresa = Program.IdEmpresa;
                consultaFEX.Id_Cliente = 19;
                // Setting SelectedObject builds the property grid's rows from consultaFEX. The row
                // lookups by field name must come after it, or they would find no rows.
                propertyGridControl2.SelectedObject = consultaFEX;
                // These three rows are made writable so the query parameters shown in the popup
                // can be edited before running it.
                propertyGridControl2.GetRowByFieldName("IdEmpresa").Properties.ReadOnly = false;
                propertyGridControl2.GetRowByFieldName("generadorid").Properties.ReadOnly = false;
                propertyGridControl2.GetRowByFieldName("Id_Cliente").Properties.ReadOnly = false;

                // The popup stays open on outside clicks and on loss of focus. It closes only
                // through its close button. It is placed from the current mouse position adjusted
                // by the form's location.
                popupControlContainer6.ShowPopup(this.PointToScreen(new Point(MousePosition.X - this.Left, MousePosition.Y - this.Top)));

                break;
            #endregion Consulta Factura de Exportación
            #region Libro de Compras

            case "Listado de Compras":
                panelControl2.Visible = false;
                if (this.MdiChildren.Length == 0)
                {
                    Formularios.frmListadoCompras childForm = new Formularios.frmListadoCompras();
                    childForm.MdiParent = this;
                    childForm.Show();
                }
                break;


            #endregion Libro de Compras
          
            #region Conciliaciones Bancarias

            case "Movimientos Bancarios":
                // The movements page is shown first, so its account and currency editors exist
                // before they are read below.
                VisibilidadTab(rpMovimientosBancarios);
                //Inicializamos en "Pesos"
                if (bedMoneda.EditValue == null)
                {
                    // The currency starts as "Pesos", and the editor is disabled right after.
                    // Unless a value was set earlier, the movements are always queried as type 1.
                    bedMoneda.EditValue = "Pesos";
                }
                bedMoneda.Enabled = false;
                if (bedFechaDesde.EditValue == null)
                {
                    // On first use, this report's range starts at its own fixed start date, later
                    // than the one the other reports use, and ends today. Dates chosen earlier are
                    // kept.
                    bedFechaDesde.EditValue = Convert.ToDateTime("01/01/2017");
                    bedFechaHasta.EditValue = DateTime.Today;
                }
                // The account list is loaded only while no account is chosen. The first item is
                // read but not assigned. With no account chosen, the return below leaves the grid
                // empty until one is picked.
                if (bedSeleccioneCuenta.EditValue == null)
                {
                    // selectAll receives no company id, so the combo lists every bank account the
                    // call returns.
                    List<CuentasBancarias> _list = CuentasBancariasDA.selectAll();

                    if (_list == null)
                    {
                        MessageBox.Show("Error");
                    }
                    else
                    {
                        // The combo is emptied before refilling, so accounts do not pile up on
                        // repeated runs. DisableTextEditor limits the user to picking a listed
                        // item.
                        repositoryItemComboBox1.Items.Clear ();
                        repositoryItemComboBox1.TextEditStyle=TextEditStyles.DisableTextEditor ;
                        foreach (CuentasBancarias ch in _list)
                        {
                            // Whole CuentasBancarias objects are added, not names. The value
                            // chosen later can therefore be cast back to CuentasBancarias, and the
                            // combo shows each object's ToString text.
                            repositoryItemComboBox1.Items.Add(ch);

                        }
                        int index = 0;
                        object selection = repositoryItemComboBox1.Items[index];
                    }
                }

                // The dates go to the query as dd/MM/yyyy text, for example 05/03/2024. A null
                // EditValue formats as an empty string.
                String desde = string.Format("{0:dd/MM/yyyy}", bedFechaDesde.EditValue);
                String hasta = string.Format("{0:dd/MM/yyyy}", bedFechaHasta.EditValue);
                // The cast holds because the combo holds only CuentasBancarias objects. A null
                // EditValue casts to null and leads to the early return.
                CuentasBancarias _cuentaBancaria = (CuentasBancarias)bedSeleccioneCuenta.EditValue;
                if (_cuentaBancaria == null)
                {
                    // Returning here skips the final status line, so the status bar keeps showing
                    // "Abriendo ...".
                    return;
                }
                String xnombrecuentabanco = _cuentaBancaria.CuentaNombre;
                // generadorid becomes the query's account argument. Convert.ToInt32 accepts any
                // numeric type, and a value beyond the int range throws OverflowException.
                int xnumeroIdCuentaBancaria = Convert.ToInt32(_cuentaBancaria.generadorid);
                
                // _tipo keeps 0 when no currency is set. With the default above it becomes 1 for
                // Pesos.
                int _tipo = 0;

                if ((bedMoneda.EditValue) != null)
                {

                    // Currency code passed to the query: "Pesos" gives 1, "Dolares" gives 2, and
                    // anything else gives 0.
                    switch (bedMoneda.EditValue.ToString())
                    {
                        case "Pesos":
                            _tipo = 1;
                            break;
                        case "Dolares":
                            _tipo = 2;
                            break;
                        default:
                            _tipo = 0;
                            break;
                    }
                }

                // The company, the account id, both dates as text, two zeros passed as they stand,
                // and the currency code go to the movements query in that order.
                List<MovimientosBancarios> _listMovimientos = MovimientosBancariosDA.selectAll(Program.IdEmpresa, xnumeroIdCuentaBancaria,   desde, hasta,0,0, _tipo);
                // The list is kept in a field so it can be reached after the grid is filled.
                _listMovimientosMov = _listMovimientos;
                if (_listMovimientos == null)
                {
                    MessageBox.Show("Error"); //opcional
                }
                else
                {
                    gridControl1.DataSource = _listMovimientos;
                    gridView1.GridControl = gridControl1;
                    DatosGrilla _datos = new DatosGrilla();
                    _datos.Titulo = "Movimientos Bancarios";
                    gridView1.Tag = _datos;

                    RepositoryItemCheckEdit xBancaConciliada = new RepositoryItemCheckEdit();
                    // The check box reads a cell as checked when it equals decimal 1 and as
                    // unchecked when it equals decimal 0. Toggling it writes one of those two
                    // values into the cell.
                    xBancaConciliada.ValueChecked = Convert.ToDecimal(1);
                    xBancaConciliada.ValueUnchecked = Convert.ToDecimal(0);
                    gridView1.Columns["Conciliado"].ColumnEdit = xBancaConciliada;
                    
                    
                    
                    // Sorting and filtering are disabled on every column, so rows keep the order
                    // returned by the query.
                    foreach (GridColumn column in gridView1.Columns)
                    {
                        column.OptionsColumn.AllowSort = DefaultBoolean.False;
                        column.OptionsFilter.AllowFilter = false;
                        // Field names are compared in lower case, so a property's casing does not
                        // matter here. Names that contain spaces, like "comprobante nombre", match
                        // only fields named with that space.
                        switch (column.FieldName.ToString().ToLower())
                        {
                            // Fields in this group stay in each bound object but are hidden and
                            // read-only. Their values can still be read from the rows while the
                            // screen stays compact.
                            case "n_asientoport":
                            case "comprobante nombre":
                            case "n_comprobante fiscal":
                            case "operacion":
                            case "contraparte":
                            case "talon":
                            case "nombre_banco":
                            case "nombreagente":
                            case "fecha_cheque":
                            case "generadorid":
                            case "origen":
                                column.OptionsColumn.AllowEdit = false;
                                column.Visible = false;
                                break;
                            case "observaciones":
                                column.OptionsColumn.AllowEdit = false;
                                // A minimum width of 300 pixels keeps long observation text
                                // readable when the view would otherwise narrow the column.
                                column.MinWidth = 300;
                                break;
                            case "salida_fecha":
                                column.OptionsColumn.AllowEdit = false;
                                // salida_fecha and fechaasiento both get the header "Fecha". If a
                                // list has both fields, two columns show the same header.
                                column.Caption = "Fecha";
                                break;
                            case "fechaasiento":
                                column.OptionsColumn.AllowEdit = false;
                                column.Caption = "Fecha";
                                break;
                            case "rendicion_ref":
                            case "rendicion_fecha":
                            case "updatedvalue":
                                // These three fields are hidden but reach no AllowEdit branch, so
                                // they keep the default edit setting.
                                column.Visible = false;
                                break;
                            // Conciliado is the only column left editable. Every other matched or
                            // default field is set read-only.
                            case "conciliado":
                                column.OptionsColumn.AllowEdit = true;
                                break;
                            default:
                                column.OptionsColumn.AllowEdit = false;
                                break;
                        }
                    }
                }
                
                break;
            #endregion Conciliaciones Bancarias

            #region Conciliar Bancos
            case "Conciliacion de Bancos":
                // The bank-reconciliation page is shown before its account combo is filled below.
                VisibilidadTab(rpConciliacionBancos);
                
                if (bedFechaDesde.EditValue == null)
                {
                    // With no range chosen yet, it starts at the same fixed date as most reports
                    // and ends today.
                    bedFechaDesde.EditValue = Convert.ToDateTime("01/01/2001");
                    bedFechaHasta.EditValue = DateTime.Today;
                }
                if (bedSeleccioneCuenta.EditValue == null)
                {
                    // The account list is loaded in the same way as in the movements case, and the
                    // same shared combo repository is refilled.
                    List<CuentasBancarias> _list = CuentasBancariasDA.selectAll();

                    if (_list == null)
                    {
                        MessageBox.Show("Error");
                    }
                    else
                    {
                        repositoryItemComboBox1.Items.Clear();
                        repositoryItemComboBox1.TextEditStyle = TextEditStyles.DisableTextEditor;
                        foreach (CuentasBancarias ch in _list)
                        {
                            repositoryItemComboBox1.Items.Add(ch);

                        }
                        int index = 0;
                        object selection = repositoryItemComboBox1.Items[index];
                        // Unlike "Movimientos Bancarios", this case selects the first account. The
                        // query therefore runs on first use, provided the list is not empty; an
                        // empty list throws on Items[0].
                        bedSeleccioneCuenta.EditValue = selection;
                    }
                }

                 String desdedato = string.Format("{0:dd/MM/yyyy}", bedFechaDesde.EditValue);
                 String hastadato = string.Format("{0:dd/MM/yyyy}", bedFechaHasta.EditValue);
                CuentasBancarias _cuentaBancaria1 = (CuentasBancarias)bedSeleccioneCuenta.EditValue;
                // An account can still be missing if the list load failed. The case then returns
                // early, leaving the grid empty and the status at "Abriendo".
                if (_cuentaBancaria1 == null) { return; }
                int xnumeroIdCuentaBancaria1 = Convert.ToInt32(_cuentaBancaria1.generadorid);

                // The reconciliation query gets the same arguments as the movements query but no
                // currency code, so the bedMoneda value does not affect it.
                List<MovimientosBancarios> _listMovimientos1 = MovimientosBancariosDA.selectDatosConciliacion(Program.IdEmpresa, xnumeroIdCuentaBancaria1, desdedato, hastadato,0,0);
                // The result goes to _listMovimientosc, a separate field from the movements case's
                // _listMovimientosMov, so each screen keeps its own list.
                _listMovimientosc = _listMovimientos1;
                if (_listMovimientos1 == null)
                {
                    MessageBox.Show("Error"); //opcional
                }
                else
                {
                    gridControl1.DataSource = _listMovimientos1;
                    gridView1.GridControl = gridControl1;
                    DatosGrilla _datos = new DatosGrilla();
                    _datos.Titulo = "Conciliacion de Bancos";
                    gridView1.Tag = _datos;

                    RepositoryItemCheckEdit xBancaConciliada = new RepositoryItemCheckEdit();
                    xBancaConciliada.ValueChecked = Convert.ToDecimal(1);
                    xBancaConciliada.ValueUnchecked = Convert.ToDecimal(0);
                    gridView1.Columns["Conciliado"].ColumnEdit = xBancaConciliada;

                    // Adds a "Saldo" column at visible position 6, formatted with two decimals.
                    // The loop below marks it as a read-only decimal unbound column.
                    DevExpress.XtraGrid.Columns.GridColumn column = new DevExpress.XtraGrid.Columns.GridColumn();
                    column.Caption = "Saldo Comprobante";
                    column.DisplayFormat.FormatString = "f2";
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.FieldName = "Saldo";
                    column.Name = "colSaldoComprobante";
                    column.Visible = true;
                    column.VisibleIndex = 6;
                    // The Saldo column is added after binding, so it joins the auto-created
                    // columns instead of replacing them. The loop below also reaches it.
                    gridView1.Columns.Add(column);

                    foreach (GridColumn column1 in gridView1.Columns)
                    {
                        switch (column1.FieldName.ToString().ToLower())
                        {
                            case "n_asientoport":
                            case "comprobante nombre":
                            case "n_comprobante fiscal":
                            case "operacion":
                            case "contraparte":
                            case "talon":
                            case "nombre_banco":
                            case "nombreagente":
                            case "fecha_cheque":
                            case "generadorid":
                            case "origen":
                                column1.OptionsColumn.AllowEdit = false;
                                column1.Visible = false;
                                break;
                            case "observaciones":
                                column1.OptionsColumn.AllowEdit = false;
                                column1.MinWidth = 300;
                                break;
                            case "fechaasiento":
                                // Here the entry date is editable, unlike in "Movimientos
                                // Bancarios" where the same field is read-only.
                                column1.OptionsColumn.AllowEdit = true;
                                column1.Caption = "Fecha";
                                break;
                            case "salida_fecha":
                                column1.OptionsColumn.AllowEdit = false;
                                // The exit date gets its own header here, since "Fecha" goes to
                                // fechaasiento in this case.
                                column1.Caption = "Fecha_Salida";
                            
                                
                                break;
                            case "saldo":
                                // Saldo is locked twice, with AllowEdit off and ReadOnly on. It is
                                // declared as an unbound decimal column shown with two decimals.
                                column1.UnboundType = UnboundColumnType.Decimal;
                                column1.DisplayFormat.FormatString = "f2";
                                column1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                                column1.OptionsColumn.AllowEdit = false;
                                column1.OptionsColumn.ReadOnly = true;

                                break;
                            case "rendicion_ref":
                            case "rendicion_fecha":
                            case "updatedvalue":
                                column1.Visible = false;
                                break;
                            case "conciliado":
                                column1.OptionsColumn.AllowEdit = true;
                                break;
                            default:
                                column1.OptionsColumn.AllowEdit = false;
                                break;
                        }
                    }


                }
                break;
            #endregion Conciliar Bancos

            #region Conciliacion General
            case "Conciliacion General":
                // The general reconciliation page is shown before the query. The check that
                // filters reconciled movements is read from brCheck below.
                VisibilidadTab(rpConciliacionBancaria);

                
                    // Convert.ToInt16 turns the check into 1 or 0, and the product is -1 or 0.
                    // Checked gives -1 and unchecked gives 0.
                    int movimientosConciliados = Convert.ToInt16(brCheck.Checked) * -1;

                    // ConciliacionDA.selectAll receives only the reconciled flag, with no company
                    // id and no dates. The result is kept in _listConciliacion for use after
                    // binding.
                    _listConciliacion = ConciliacionDA.selectAll(movimientosConciliados);
                    if (_listConciliacion == null)
                    {
                        MessageBox.Show("Error"); //opcional
                    }
                    else
                    {
                        gridControl1.DataSource = _listConciliacion;
                        gridView1.GridControl = gridControl1;
                        RepositoryItemCheckEdit xBancaConciliada = new RepositoryItemCheckEdit();
                        xBancaConciliada.ValueChecked = Convert.ToDecimal(1);
                        xBancaConciliada.ValueUnchecked = Convert.ToDecimal(0);
                        // The Conciliado column of the reconciliation list gets the same 1 and 0
                        // check box as in the bank cases.
                        gridView1.Columns["Conciliado"].ColumnEdit = xBancaConciliada;
                        DatosGrilla _datos = new DatosGrilla();
                        _datos.Titulo = "Conciliacion General";
                        gridView1.Tag = _datos;

                        // The footer is forced on here, even if the registry setting turned it off
                        // at the top.
                        gridView1.OptionsView.ShowFooter = true;
                        // Sums the "Estimado" column with the text "{0} records". It reaches the
                        // footer only if the item is added to a column's summary collection.
                        GridColumnSummaryItem itemQuantity = new GridColumnSummaryItem(gridView1.Columns["Estimado"]);
                        itemQuantity.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        itemQuantity.DisplayFormat = "{0} records";

                        foreach (GridColumn column in gridView1.Columns)
                        {
                            switch (column.FieldName.ToString().ToLower())
                            {

                                case "generadorid":
                                case "origen":
                                    column.OptionsColumn.AllowEdit = false;
                                    column.Visible = false;
                                    break;
                                case "salida_ref":
                                    column.OptionsColumn.AllowEdit = false;
                                    column.Caption = "Referencia";
                                    break;
                                case "salida_fecha":
                                    // salida_fecha is editable in this report, unlike in the two
                                    // bank cases, where it is read-only.
                                    column.OptionsColumn.AllowEdit = true;
                                    column.Caption = "Fecha";
                                    break;
                                case "rendicion_ref":
                                    // rendicion_ref is relabelled and keeps the default edit
                                    // setting, since this branch sets no AllowEdit.
                                    column.Caption = "Comprobante Nombre";
                                    break;
                                case "rendicion_fecha":
                                case "updatedvalue":
                                    column.Visible = false;
                                    break;
                                case "conciliado":
                                    column.OptionsColumn.AllowEdit = true;
                                    break;
                                case "estimado":
                                    // The "Estimado" column is shown only when IdClienteAlpha
                                    // equals this configured id.
                                    if (Program.Parametros.IdClienteAlpha != 8633)
                                    {
                                        column.Visible = false;
                                    }
                                    break;
                                default:
                                    column.OptionsColumn.AllowEdit = false;
                                    break;
                            }
                        }

                    }
                
                break;
            #endregion Conciliacion General


            #region Cheques 3ros
            case "Cheques de 3ros":
                VisibilidadTab(rpChequesTerceros);
                List<Cheques_de_terceros> _listChequesTerceros = Cheques_de_tercerosDA.selectAll(Program.IdEmpresa);
                // The field is set before the null check. If loading fails it becomes null,
                // dropping any list a previous run stored.
                _listchequesterceros = (_listChequesTerceros);
                if (_listChequesTerceros == null)
                {
                    MessageBox.Show("Error"); //opcional
                }
                else
                {
                    // The third-party cheque list binds as Cheques_de_terceros objects. The names
                    // hidden below are property names of that type.
                    gridControl1.DataSource = _listChequesTerceros;
                    gridView1.GridControl = gridControl1;
                    // These names are case-sensitive property names of Cheques_de_terceros. The
                    // lookup fails if a property is renamed.
                    gridView1.Columns["GeneradorId"].Visible = false;
                    gridView1.Columns["Moneda"].Visible = false;
                    gridView1.Columns["ModificadoEl"].Visible = false;
                    gridView1.Columns["ModificadoPor"].Visible = false;
                    gridView1.Columns["Recibido"].Visible = false;
                    DatosGrilla _datos = new DatosGrilla();
                    _datos.Titulo = "Cheques de Terceros";
                    gridView1.Tag = _datos;
                    

                }
                break;
            #endregion Cheques 3ros

            #region Carpeta de Operaciones

            #region Informe Generados

            case "Carpetas de Operaciones":
                VisibilidadTab(rpInformes);
                // CarpetasDA.select receives the company id and three further arguments, passed
                // here as zero, an empty string and zero.
                List<Carpetas> _listCarpetas = CarpetasDA.select(Program.IdEmpresa, 0, "",0);

                if (_listCarpetas == null) { MessageBox.Show("Error"); //opcional
                }
                else
                {
                    gridControl1.DataSource = _listCarpetas;
                    gridView1.GridControl = gridControl1;
                }
                // Hidden by position, so this depends on the property order of Carpetas. Like the
                // lines below, it also runs when the list failed to load.
                gridView1.Columns[1].Visible = false;
                gridView1.Columns[2].Visible = false;
                RepositoryItemCheckEdit xFacturacionManualCarpetas = new RepositoryItemCheckEdit();
                xFacturacionManualCarpetas.ValueChecked = Convert.ToDecimal(1);
                xFacturacionManualCarpetas.ValueUnchecked = Convert.ToDecimal(0);
                // A separate check editor for this list maps decimal 1 and 0 to checked and
                // unchecked in the manual-billing column.
                gridView1.Columns["facturacionManual"].ColumnEdit = xFacturacionManualCarpetas;
                DatosGrilla _datosCarpetas = new DatosGrilla();
                _datosCarpetas.Titulo = "Carpetas de Operaciones";
                gridView1.Tag = _datosCarpetas;
                gridView1.Columns["facturacionManual"].Visible = true;
                // The t_ total fields get readable headers. Only the header text changes, not the
                // bound field names.
                gridView1.Columns["t_Anticipos"].Caption = "Total Anticipos";
                gridView1.Columns["t_Compras"].Caption = "Total Compras";
                gridView1.Columns["t_Facturas"].Caption = "Total Facturas";
                gridView1.Columns["t_Rendiciones"].Caption = "Total Rendiciones";
                break;

            #endregion Informe Generados

                #region Informe de Conceptos en Proformas
            case "Informe de Conceptos en Proformas":
                VisibilidadTab(rpInformes);
                rpgInformesParametros.Visible = true;
                // The date group follows the general group's visibility, so both are shown for
                // this report.
                rpgInformesParametrosFecha.Visible = rpgInformesParametros.Visible;
                // The merchandise and text-search items are hidden, because this report takes only
                // a date range and a client.
                this.beIMercaderia.Visibility = BarItemVisibility.Never;
                this.bedSeleccionarTexto.Visibility = BarItemVisibility.Never;

               if (bedFechaDesde.EditValue == null)
                    {
                        // The default range is from the first day of the current month to today.
                        // For example, on 17 May it runs from 1 May to 17 May.
                        DateTime xFechaInit = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                        bedFechaDesde.EditValue = xFechaInit;
                        bedFechaHasta.EditValue = DateTime.Today;
                    }

                // The client list is loaded only while no client is chosen. A client picked
                // earlier survives a refresh of this report.
                if (bEiCliente.EditValue == null)
                {
                    List<Clientes> _list = ClientesDA.selectAll();

                    if (_list == null)
                    {
                      
                    }
                    else
                    {
                        repositoryItemComboBox4.Items.Clear();
                        repositoryItemComboBox4.TextEditStyle = TextEditStyles.DisableTextEditor;

                        Clientes _todos = new Clientes();
                        _todos.generadorid = 0;
                        _todos.Nombre = "Todos";
                        repositoryItemComboBox4.Items.Add(_todos);
                        foreach (Clientes ch in _list)
                        {
                            repositoryItemComboBox4.Items.Add(ch);

                        }
                        bEiCliente.EditValue = _todos;
                    }
                }
                DateTime desdeInformeProformas = Convert.ToDateTime(bedFechaDesde.EditValue);
                DateTime hastaInformeProformas = Convert.ToDateTime(bedFechaHasta.EditValue);

                // If the client list failed to load, no client is set. The cast then yields null
                // and the next line throws.
                Clientes _cliente = (Clientes)bEiCliente.EditValue;
                int intIdCliente = Convert.ToInt32(_cliente.generadorid);

                DataTable xinformeProformas = BO.Reportes.getConsultaReporteDetalleConceptosenProforma(Program.IdEmpresa, desdeInformeProformas, hastaInformeProformas, intIdCliente);

                if (xinformeProformas == null)
                {
                    MessageBox.Show("Error"); //opcional
                }
                else
                {
                    gridControl1.DataSource = xinformeProformas;
                    gridView1.GridControl = gridControl1;
                    DatosGrilla _datos = new DatosGrilla();
                    _datos.Titulo = "Informe de Conceptos en Proformas";
                    foreach (GridColumn column in gridView1.Columns)
                    {
                        switch (column.FieldName.ToString().ToLower())
                        {
                            // The exchange rate is shown with three decimals. Every other decimal
                            // column except the four listed fields gets two.
                            case "tipodecambio":
                                column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                                column.DisplayFormat.FormatString = "f3";
                                column.UnboundType = UnboundColumnType.Decimal;
                                break;
                            // These four fields fall through with no change, so they keep the
                            // grid's default display even if their type is decimal.
                            case "icof":
                            case "carpeta":
                            case "nrofactura":
                            case "fechafactura":
                                break;
                            default:
                                // The check compares the type's full name. Only System.Decimal
                                // columns get the two-decimal format, and double or integer
                                // columns keep the default display.
                                if (column.ColumnType.FullName == "System.Decimal")
                                {
                                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                                    column.DisplayFormat.FormatString = "f2";
                                    column.UnboundType = UnboundColumnType.Decimal;
                                }
                                break;
                        }
                    }
                    // The title is stored after the formatting loop, once all columns are set.
                    gridView1.Tag = _datos;
                }

                break;
                #endregion Informe de Conceptos en Proformas
            #endregion Carpetas de Operation

            #region Estado de Produtos
            case "Estado de Productos":
                VisibilidadTab(rpInformes);
                // Both parameter groups are hidden, because the products query receives only the
                // company id.
                rpgInformesParametros.Visible = false;
                rpgInformesParametrosFecha.Visible = rpgInformesParametros.Visible;
                this.beIMercaderia.Visibility = BarItemVisibility.Never;
                this.bedSeleccionarTexto.Visibility = BarItemVisibility.Never;

                // getEstadoProductos receives only the company id, so the date editors play no
                // part in this report.
                DataTable xestadoproductos = BO.Reportes.getEstadoProductos(Program.IdEmpresa);

                if (xestadoproductos == null)
                {
                    MessageBox.Show("Error"); //opcional
                }
                else
                {
                    gridControl1.DataSource = xestadoproductos;
                    DatosGrilla _datos = new DatosGrilla();
                    _datos.Titulo = "Estado de Productos";
                    // The view is reached through MainView. That is the same view as gridView1
                    // only while gridView1 stays the grid's main view.
                    GridView xz = ((GridView)(gridControl1.MainView));
                    foreach (GridColumn column in xz.Columns)
                    {
                        // As in the proformas report, only System.Decimal columns get two
                        // decimals. No column here is given an unbound type.
                        if (column.ColumnType.FullName == "System.Decimal")
                        {
                           
                            column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                            column.DisplayFormat.FormatString = "f2";
                        }
                    }

                    // A new hyperlink editor is built on every run. Each cell of its column shows
                    // the picture from pictureBox1 with the caption "Compras/Ventas", and
                    // SingleClick makes one click activate the link.
                    RepositoryItemHyperLinkEdit editor3 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
                    editor3.Image = pictureBox1.Image;
                    editor3.SingleClick = true;
                    editor3.Caption = "Compras/Ventas";
                    // The hyperlink editor goes on the eighth column, counted by position in the
                    // returned table.
                    gridView1.Columns[7].ColumnEdit = editor3;
                    
                    gridView1.Tag = _datos;
                   

                }

                break;
            #endregion Estado de Produtos


            #region Informe Items
            case "Reporte de Flete Aereo":
                String xTipo="0";
            break;
            #endregion Informe Items

            #region Informe de Detalle de Facturas
            case "Informe de Detalle de Facturas":
                VisibilidadTab(rpInformes);
                rpgInformesParametros.Visible = true;
                rpgInformesParametrosFecha.Visible = rpgInformesParametros.Visible;
                this.bedSeleccionarTexto.Caption = "Indique Articulo:    ";
                this.beIMercaderia.Visibility = BarItemVisibility.Never;
                this.bedSeleccionarTexto.Visibility = BarItemVisibility.Never;
               
                if (bedFechaDesde.EditValue == null)
                {
                    // This report's default range is only today. Dates already chosen for another
                    // report are kept instead.
                    bedFechaDesde.EditValue = DateTime.Today;
                    bedFechaHasta.EditValue = DateTime.Today;
                }

                DateTime desdeInformeFacturasDetalle = Convert.ToDateTime(bedFechaDesde.EditValue);
                DateTime hastaInformeFacturasDetalle = Convert.ToDateTime(bedFechaHasta.EditValue);

                List<Clientes> _listF = ClientesDA.selectAll();

                if (_listF == null)
                {
                }
                else
                {
                    repositoryItemComboBox4.Items.Clear();
                    repositoryItemComboBox4.TextEditStyle = TextEditStyles.DisableTextEditor;
                }
                
                // This case calls the variant ending in C. "Control de Gastos Por Despacho" calls
                // the variant without it, with the same arguments.
                DataTable xinformeFacturasDetalle = BO.Reportes.getConsultaReporteDetalleFacturasClienteCarpetaC(Program.IdEmpresa, desdeInformeFacturasDetalle, hastaInformeFacturasDetalle,20);
                if (xinformeFacturasDetalle == null)
                {
                    MessageBox.Show("Error"); //opcional
                }
                else
                {
                    gridControl1.DataSource = xinformeFacturasDetalle;
                    gridView1.GridControl = gridControl1;
                    DatosGrilla _datos = new DatosGrilla();
                    _datos.Titulo = "Informe de Detalle de Facturas";
                    // The same formatting rules as the proformas report apply: three decimals for
                    // the exchange rate, two for other decimal columns, none for the four listed
                    // fields.
                    foreach (GridColumn column in gridView1.Columns)
                    {
                        switch (column.FieldName.ToString().ToLower())
                        {
                            case "tipodecambio":
                                column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                                column.DisplayFormat.FormatString = "f3";
                                column.UnboundType = UnboundColumnType.Decimal;
                                break;
                            case "icof":
                            case "carpeta":
                            case "nrofactura":
                            case "fechafactura":
                                break;
                            default:
                                if (column.ColumnType.FullName == "System.Decimal")
                                {
                                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                                    column.DisplayFormat.FormatString = "f2";
                                    column.UnboundType = UnboundColumnType.Decimal;
                                }
                               break;
                        }
                    }
                    gridView1.Tag = _datos;
                }

                break;
            #endregion Informe de Detalle de Facturas

                #region Informe Detalle de Operaciones
            case "Informe de Detalle de Operaciones":
                VisibilidadTab(rpInformes);
                rpgInformesParametros.Visible = true;
                rpgInformesParametrosFecha.Visible = rpgInformesParametros.Visible;
                this.bedSeleccionarTexto.Caption = "Indique Articulo:    ";
                this.beIMercaderia.Visibility = BarItemVisibility.Never;
                this.bedSeleccionarTexto.Visibility = BarItemVisibility.Never;
                
                
                if (bedFechaDesde.EditValue == null)
                {
                    bedFechaDesde.EditValue = DateTime.Today;
                    bedFechaHasta.EditValue = DateTime.Today;
                }

                DateTime desdeInformeFacturas = Convert.ToDateTime(bedFechaDesde.EditValue);
                DateTime hastaInformeFacturas = Convert.ToDateTime(bedFechaHasta.EditValue);

                List<Clientes> _listO = ClientesDA.selectAll();

                if (_listO == null)
                {
                }
                else
                {
                    repositoryItemComboBox4.Items.Clear();
                    repositoryItemComboBox4.TextEditStyle = TextEditStyles.DisableTextEditor;
                }
                
                DataTable xinformeFacturasO = new DataTable();
                int opcion = 0;
                // This query receives no company id. It gets the range, opcion as 0 and the text
                // "I".
                xinformeFacturasO = BO.Reportes.getConsultaReporteDetalleOperaciones( desdeInformeFacturas, hastaInformeFacturas, opcion, "I");
                if (xinformeFacturasO == null)
                {
                    MessageBox.Show("Error"); //opcional
                }
                else
                {
                    gridControl1.DataSource = xinformeFacturasO;
                    gridView1.GridControl = gridControl1;
                    DatosGrilla _datos = new DatosGrilla();
                    _datos.Titulo = "Informe de Detalle de Operaciones";
                    // Column formatting repeats the rules used by the other detail reports, so all
                    // of them show exchange rates and amounts alike.
                    foreach (GridColumn column in gridView1.Columns)
                    {
                        switch (column.FieldName.ToString().ToLower())
                        {
                            case "tipodecambio":
                                column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                                column.DisplayFormat.FormatString = "f3";
                                column.UnboundType = UnboundColumnType.Decimal;
                                break;
                            case "icof":
                            case "carpeta":
                            case "nrofactura":
                            case "fechafactura":
                                break;
                            default:
                                if (column.ColumnType.FullName == "System.Decimal")
                                {
                                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                                    column.DisplayFormat.FormatString = "f2";
                                    column.UnboundType = UnboundColumnType.Decimal;
                                }
                               break;
                            

                        }
                    }
                    gridView1.Tag = _datos;
                }

                break;
            #endregion Informe Detalle de Operaciones

                #region Informe Cuaderno de Operaciones
            case "Cuaderno de Operaciones":
                VisibilidadTab(rpInformes);
                rpgInformesParametros.Visible = true;
                rpgInformesParametrosFecha.Visible = rpgInformesParametros.Visible;
                this.beIMercaderia.Visibility = BarItemVisibility.Never;
                // Only the merchandise item is hidden here. The text-search item keeps the
                // visibility the previous report gave it.
                if (bedFechaDesde.EditValue == null)
                {
                    bedFechaDesde.EditValue = DateTime.Today;
                    bedFechaHasta.EditValue = DateTime.Today;
                }

                DateTime desdeInformeFacturas1 = Convert.ToDateTime(bedFechaDesde.EditValue);
                DateTime hastaInformeFacturas1 = Convert.ToDateTime(bedFechaHasta.EditValue);

                List<Clientes> _listC = ClientesDA.selectAll();

                if (_listC == null)
                {
                }
                else
                {
                    repositoryItemComboBox4.Items.Clear();
                    repositoryItemComboBox4.TextEditStyle = TextEditStyles.DisableTextEditor;
                }

                // The notebook query receives only the company id.
                DataTable xinformeFacturas1 = BO.Reportes.getConsultaReporteCuadernoOperaciones(Program.IdEmpresa);
                if (xinformeFacturas1 == null)
                {
                    MessageBox.Show("Error"); //opcional
                }
                else
                {
                    gridControl1.DataSource = xinformeFacturas1;
                    gridView1.GridControl = gridControl1;
                    DatosGrilla _datos = new DatosGrilla();
                    _datos.Titulo = "Cuaderno de Operaciones";
                    gridView1.Tag = _datos;
                }

                break;
            #endregion Informe Cuaderno de Operaciones

                #region Informe Control de Gastos por Despacho
            case "Control de Gastos Por Despacho":
                VisibilidadTab(rpInformes);
                rpgInformesParametros.Visible = true;
                rpgInformesParametrosFecha.Visible = rpgInformesParametros.Visible;
                this.bedSeleccionarTexto.Caption = "Indique Articulo:    ";
                this.beIMercaderia.Visibility = BarItemVisibility.Never;
                this.bedSeleccionarTexto.Visibility = BarItemVisibility.Never;
                if (bedFechaDesde.EditValue == null)
                {
                    bedFechaDesde.EditValue = DateTime.Today;
                    bedFechaHasta.EditValue = DateTime.Today;
                }

                DateTime desdeInformeFacturasDetalleDespacho = Convert.ToDateTime(bedFechaDesde.EditValue);
                DateTime hastaInformeFacturasDetalleDespacho = Convert.ToDateTime(bedFechaHasta.EditValue);

                List<Clientes> _listF4 = ClientesDA.selectAll();

                if (_listF4 == null)
                {
                }
                else
                {
                    repositoryItemComboBox4.Items.Clear();
                    repositoryItemComboBox4.TextEditStyle = TextEditStyles.DisableTextEditor;
                }
               
                // Despite the despacho caption, this calls the invoice-detail query without the C
                // suffix, with the range and the same trailing argument.
                DataTable xinformeFacturasDetalleDespacho = BO.Reportes.getConsultaReporteDetalleFacturasClienteCarpeta(Program.IdEmpresa, desdeInformeFacturasDetalleDespacho, hastaInformeFacturasDetalleDespacho, 20);
                if (xinformeFacturasDetalleDespacho == null)
                {
                    MessageBox.Show("Error"); //opcional
                }
                else
                {
                    gridControl1.DataSource = xinformeFacturasDetalleDespacho;
                    gridView1.GridControl = gridControl1;
                    DatosGrilla _datos = new DatosGrilla();
                    _datos.Titulo = "Control de Gastos Por Despacho";
                    // Uses the same formatting rules as the other detail reports.
                    foreach (GridColumn column in gridView1.Columns)
                    {
                        switch (column.FieldName.ToString().ToLower())
                        {
                            case "tipodecambio":
                                column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                                column.DisplayFormat.FormatString = "f3";
                                column.UnboundType = UnboundColumnType.Decimal;
                                break;
                            case "icof":
                            case "carpeta":
                            case "nrofactura":
                            case "fechafactura":
                                break;
                            default:
                                if (column.ColumnType.FullName == "System.Decimal")
                                {
                                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                                    column.DisplayFormat.FormatString = "f2";
                                    column.UnboundType = UnboundColumnType.Decimal;
                                }
                                break;
                        }
                    }
                    gridView1.Tag = _datos;
                }

                break;
            #endregion Informe Control de Gastos por Despacho

                #region Articulos en Carpetas
            case "Articulos en Carpetas":
                VisibilidadTab(rpInformes);
                String xdescrip;
                rpgInformesParametros.Visible = true;
                rpgInformesParametrosFecha.Visible = rpgInformesParametros.Visible;
                this.bedSeleccionarTexto.Caption = "Indique Articulo:    ";
                // The text-search item is hidden, while beIMercaderia keeps its previous
                // visibility, since its value is the filter read below.
                this.bedSeleccionarTexto.Visibility = BarItemVisibility.Never;
                // Unlike the other reports, this one always resets the range to 01/01/2001 through
                // today, ignoring any dates chosen before.
                bedFechaDesde.EditValue = Convert.ToDateTime("01/01/2001");
                bedFechaHasta.EditValue = DateTime.Today;

                DateTime desdeArticulos = Convert.ToDateTime(bedFechaDesde.EditValue);
                DateTime hastaArticulos = Convert.ToDateTime(bedFechaHasta.EditValue);
                xdescrip = String.Empty;
                List<Clientes> _list1 = ClientesDA.selectAll();

                if (_list1 != null)
                {
                    repositoryItemComboBox4.Items.Clear();
                    repositoryItemComboBox4.TextEditStyle = TextEditStyles.DisableTextEditor;
                    // Client names are loaded into repositoryItemComboBox4. That repository is
                    // shared with the proformas report, which fills it with Clientes objects
                    // instead.
                    foreach (Clientes ch in _list1)
                    {
                        // Only client names are added, not Clientes objects, so the chosen value
                        // is plain text.
                        repositoryItemComboBox4.Items.Add(ch.Nombre);
                    }
                }

                // A fixed category list. Two entries share generadorid 6, so choosing either one
                // gives the same id.
                repositoryItemComboBox5.Items.Clear();
                // The category combo is rebuilt with fresh Clientes objects on every run, so its
                // items do not pile up.
                Clientes cli = new Clientes();
                cli.generadorid = 8;
                cli.Nombre = "Arena";
                repositoryItemComboBox5.Items.Add (cli);
                cli = new Clientes();
                cli.generadorid = 5;
                cli.Nombre = "Corindon";
                repositoryItemComboBox5.Items.Add(cli);
                cli = new Clientes();
                cli.generadorid = 2;
                cli.Nombre = "Explosivos";
                repositoryItemComboBox5.Items.Add(cli);
                cli = new Clientes();
                cli.generadorid = 3;
                cli.Nombre = "Herramientas";
                repositoryItemComboBox5.Items.Add(cli);
                cli = new Clientes();
                cli.generadorid = 6;
                cli.Nombre = "Quimicos";
                repositoryItemComboBox5.Items.Add(cli);
                cli = new Clientes();
                cli.generadorid = 6;
                cli.Nombre = "CORINDON";
                repositoryItemComboBox5.Items.Add(cli);
                cli = new Clientes();
                cli.generadorid = 7; 
                cli.Nombre = "Radioactivos";
                repositoryItemComboBox5.Items.Add(cli);
                cli = new Clientes();
                cli.generadorid = 4;
                cli.Nombre = "Repuestos";
                repositoryItemComboBox5.Items.Add(cli);
                
                // The category text is read before the query, so the filter applies only to items
                // matching that text. An empty value gives an empty string.
                xdescrip = Convert.ToString(beIMercaderia.EditValue);
                DataTable xitemscarpetasComp = new DataTable();
                // The query receives the company id, the fixed range and the category text read
                // just above.
                xitemscarpetasComp = BO.Reportes.getConsultaCarpetasyComprobantes(Program.IdEmpresa, desdeArticulos,
                    hastaArticulos, xdescrip);
                if (xitemscarpetasComp == null)
                {
                    MessageBox.Show("Error"); //opcional
                }
                else
                {
                    gridControl1.DataSource = xitemscarpetasComp;
                    gridView1.GridControl = gridControl1;
                    DatosGrilla _datos = new DatosGrilla();
                    _datos.Titulo = "Articulos en Carpetas";
                    gridView1.Tag = _datos;
                }
                break;
                #endregion Articulos en Carpetas
            #region Libro de Movimientos
            case "Movimientos Realizados":
                // The movements-made page is shown before the date defaults below are applied.
                VisibilidadTab(rpMovimientosRealizados);
                if (bedFechaDesde.EditValue == null)
                {
                    bedFechaDesde.EditValue = Convert.ToDateTime("01/01/2001");
                    bedFechaHasta.EditValue = DateTime.Today;
                }

                DateTime xdesdemovimientos = Convert.ToDateTime(bedFechaDesde.EditValue);
                DateTime xhastamovimientos = Convert.ToDateTime(bedFechaHasta.EditValue);


                // The system movements query reuses the generic report helper. Its stored
                // procedure name selects the data.
                DataTable xMovSistema = BO.Reportes.getConsultaReportesDT(Program.IdEmpresa, xdesdemovimientos, xhastamovimientos, "sp_Rep_Movimientos_del_Sistema");

                if (xMovSistema == null)
                {
                    MessageBox.Show("Error"); //opcional
                }
                else
                {
                    gridControl1.DataSource = xMovSistema;
                    gridView1.GridControl = gridControl1;

                }
                break;
            #endregion Libro de Movimientos
                
            #region Libro de Transacciones
            case "Transacciones":
                // The transactions page has its own ribbon tab, but the same shared date editors.
                VisibilidadTab(rpTransacciones);
                if (bedFechaDesde.EditValue == null)
                {
                    bedFechaDesde.EditValue = Convert.ToDateTime("01/01/2001");
                    bedFechaHasta.EditValue = DateTime.Today;
                }

                DateTime xdesdetran = Convert.ToDateTime(bedFechaDesde.EditValue);
                DateTime xhastatran = Convert.ToDateTime(bedFechaHasta.EditValue);


                // The transactions query also reuses the generic helper with the shared range.
                DataTable xTran = BO.Reportes.getConsultaReportesDT(Program.IdEmpresa, xdesdetran, xhastatran, "sp_Rep_Transacciones");

                if (xTran == null)
                {
                    MessageBox.Show("Error"); //opcional
                }
                else
                {
                    gridControl1.DataSource = xTran;
                    gridView1.GridControl = gridControl1;

                }
                break;
            #endregion Libro de Transacciones

                #region Listado Liquidaciones de Servicios
            case "Ingreso Manual":
                VisibilidadTab(rpCarpetasManuales);
                // The manual folders list for the company is stored in its form field before the
                // null check.
                _listCarpetas_Manuales = Carpetas_ManualesDA.selectAll(Program.IdEmpresa);
                _listCarpetas_Manuales = (_listCarpetas_Manuales);
                if (_listCarpetas_Manuales == null)
                {
                    MessageBox.Show("Error"); //opcional
                }
                else
                {
                    gridControl1.DataSource = _listCarpetas_Manuales;
                    gridView1.GridControl = gridControl1;
                   
                }
                // Runs whether or not the list loaded. The named columns below exist only when it
                // did.
                foreach (GridColumn column in gridView1.Columns)
                {
                
                    // Every column of the manual folder list is made read-only, and the view
                    // itself is read-only from the reset.
                    column.OptionsColumn.AllowEdit = false;
                }
                gridView1.Columns["generadorid"].Visible = false;
                gridView1.Columns["IdEmpresa"].Visible = false;
                gridView1.Columns["CreadaPor"].Visible = false;
                gridView1.Columns["CreadaEl"].Visible = false;


                // Each client column gets its own lookup editor, so the ids show as client names.
                RepositoryItemLookUpEdit itemlook = new RepositoryItemLookUpEdit();
                configurarColumEditLU(itemlook, "clientes");
                // Ids in Id_Cliente show as client names through the lookup, while the stored
                // value stays the id.
                gridView1.Columns["Id_Cliente"].ColumnEdit = itemlook;
                gridView1.Columns["Id_Cliente"].Caption = "Cliente";
                RepositoryItemLookUpEdit itemlook1 = new RepositoryItemLookUpEdit();
                configurarColumEditLU(itemlook1, "clientes");
                gridView1.Columns["Id_Cliente_Factura"].ColumnEdit = itemlook1;
                gridView1.Columns["Id_Cliente_Factura"].Caption = "Cliente Factura";

                DatosGrilla _datos1 = new DatosGrilla();
                _datos1.Titulo = "Ingreso Manual";
                gridView1.Tag = _datos1;
                // The related-operation column stays visible only for this configured id.
                if (Program.Parametros.IdClienteAlpha != 1508)
                {
                    gridView1.Columns["IdOperacionRelacionada"].Visible = false;
                }
                    break;
            #endregion Liquidaciones de Servicios

            #region ADMINISTRADOR DE CIERRES MANUALES
            case "Cierres Manuales":
                // Without authorised access the method returns before any tab changes, and the
                // status stays "Abriendo ...".
                if (General.ComprobarAccesoAutorizado() == false) { return; }
                VisibilidadTab(rpCierresManuales);
                // The closing definitions are loaded without a company id and kept in
                // _listCierresManuales.
                _listCierresManuales = CierresMensualesDefinidosDA.selectAll();
                _listCierresManuales = (_listCierresManuales);
                if (_listCierresManuales == null)
                {
                    MessageBox.Show("Error"); //opcional
                }
                else
                {
                    // Save and Cancel appear only when the list loaded, since editing the closings
                    // needs rows.
                    cmdGuardar.Visible = true;
                    cmdCancelar.Visible = true;
                    #region ConfigurarListaEditableMes
                    //Configuro el Item 
                    repositoryItemLookUpEdit1.Columns.Clear();
                    // The shared repositoryItemLookUpEdit1 is reconfigured here. Other cases also
                    // rebind it ("Cierres Programados", "Usuarios del Sistema", "Grupos de
                    // Usuarios"), so it only shows the months list while this report is displayed.
                    repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Texto", 25, "Valor")});
                    // The lookup shows "Texto" and stores "Id". Two drop-down rows and a width of
                    // 80 pixels keep the popup small.
                    repositoryItemLookUpEdit1.DisplayMember = "Texto";
                    repositoryItemLookUpEdit1.DropDownRows = 2;
                    repositoryItemLookUpEdit1.PopupWidth = 80;
                    repositoryItemLookUpEdit1.ValueMember = "Id";

                    #endregion ConfigurarListaEditableMes
                    #region ConfigurarListaEditableMes

                    // If the months list fails to load, the lookup keeps its previous data source,
                    // which another case may have set.
                    List<Meses> _listMeses = MesesDA.selectAll();

                    if (_listMeses == null)
                    {
                        
                    }
                    else
                    {
                        repositoryItemLookUpEdit1.DataSource = _listMeses;
                    }
                    #endregion ConfigurarListaEditableMes
                    gridControl1.DataSource = _listCierresManuales;
                    gridView1.GridControl = gridControl1;
                    // Editing is enabled for the whole view. The loop below then decides which
                    // columns can be edited.
                    gridView1.OptionsBehavior.Editable = true;

                    // The first five columns are hidden by position, so the property order of the
                    // closing entity must stay fixed.
                    for (int i = 0; i < 5; i++)
                    {
                        gridView1.Columns[i].Visible = false;
                    }
                    // Merging is turned on for the view but off for every column except "Anio".
                    // Only the year cells join across rows.
                    gridView1.OptionsView.AllowCellMerge = true;
                    foreach (GridColumn column in gridView1.Columns)
                    {
                        // Every column except "Anio" is made read-only here, before the switch
                        // makes the listed columns editable again.
                        if (column.FieldName != "Anio")
                        {
                            column.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
                            column.OptionsColumn.AllowEdit = false;
                        }
                        
                       // Matching is on the lower-case name, so "AsientosM" and "Banco_1" match
                       // their cases. The listed columns become editable after the read-only pass
                       // above.
                       switch (column.FieldName.ToString().ToLower())
                        {
                            case "compras":
                           case "ventas":
                           case "fondos":
                            case   "asientosm":
                           case "banco_1":
                           case "banco_2":
                           case "banco_3":
                           case "banco_4":
                                column.OptionsColumn.AllowEdit = true;
                                break;
                        }
                       // Assigned on each pass of the loop. The end result is the months lookup on
                       // the seventh column.
                       gridView1.Columns[6].ColumnEdit = repositoryItemLookUpEdit1;
                        // This comparison is exact, so only a field named "AsientosM" with that
                        // casing gets the header "Asientos Manuales".
                        if(column.FieldName=="AsientosM")
                        {
                            column.Caption="Asientos Manuales";
                        }
                    }

                    //Consulta nombre cuentas Asociados

                    CuentasAsociadasConfiguradas cuentasConf = new CuentasAsociadasConfiguradas();
                    // Each bank column takes the name of its configured account as its caption.
                    // When an account is not found, the column is hidden.
                    cuentasConf = CuentasAsociadasConfiguradasDA.selectTodos(Program.IdEmpresa);
                    if (cuentasConf != null)
                    {
                        // Each of the four configured ids is looked up in turn. cuenta is cleared
                        // before each lookup, and a null result hides that bank column.
                        Cuentas cuenta = CuentasDA.selectById(cuentasConf.Id_CuentaAsociada_1);
                        if (cuenta != null)
                        {
                            gridView1.Columns["Banco_1"].Caption = cuenta.CuentaNombre;
                        }
                        else { gridView1.Columns["Banco_1"].Visible = false; }
                        
                        cuenta = null;
                        cuenta = CuentasDA.selectById(cuentasConf.Id_CuentaAsociada_2);
                        if (cuenta != null)
                        {
                            gridView1.Columns["Banco_2"].Caption = cuenta.CuentaNombre;
                        }
                        else { gridView1.Columns["Banco_2"].Visible = false; }

                        cuenta = null;
                        cuenta = CuentasDA.selectById(cuentasConf.Id_CuentaAsociada_3);
                        if (cuenta != null)
                        {
                            gridView1.Columns["Banco_3"].Caption = cuenta.CuentaNombre;
                        }
                        else { gridView1.Columns["Banco_3"].Visible = false; }

                        cuenta = null;
                        cuenta = CuentasDA.selectById(cuentasConf.Id_CuentaAsociada_4);
                        if (cuenta != null)
                        {
                            gridView1.Columns["Banco_4"].Caption = cuenta.CuentaNombre;
                        }
                        else { gridView1.Columns["Banco_4"].Visible = false; }
                    }
                    
                }
                break;
            #endregion ADMINISTRADOR DE CIERRES MANUALES

            #region ADMINISTRADOR DE CIERRES PROGRAMADOS
            case "Cierres Programados":
                VisibilidadTab(rpCierresProgramados);
                // The programmed closings load without a company id and are kept in
                // _listCierresProgramados.
                _listCierresProgramados = CierresMensualesDA.selectAll();
                _listCierresProgramados = (_listCierresProgramados);
                if (_listCierresProgramados == null)
                {
                    MessageBox.Show("Error"); //opcional
                }
                else
                {
                    cmdGuardar.Visible = true;
                    cmdCancelar.Visible = true;
                    // AutoHeight is turned on for the shared lookup here. The Cierres Manuales
                    // case does not set it, so it keeps whatever a previous run left.
                    repositoryItemLookUpEdit1.AutoHeight = true;
                    #region ConfigurarListaEditableMes
                    //Configuro el Item 
                    repositoryItemLookUpEdit1.Columns.Clear();
                    repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Texto", 25, "Valor")});
                    repositoryItemLookUpEdit1.DisplayMember = "Texto";
                    repositoryItemLookUpEdit1.DropDownRows = 2;
                    repositoryItemLookUpEdit1.PopupWidth = 80;
                    repositoryItemLookUpEdit1.ValueMember = "Id";

                    #endregion ConfigurarListaEditableMes
                    #region ConfigurarListaEditableMes

                    // Here the lookup lists Habilitados instead of months. If that load fails, it
                    // keeps its previous list.
                    List<Habilitados> _listHabilitados= HabilitadosDA.selectAll();

                    if (_listHabilitados == null)
                    {
                        
                    }
                    else
                    {
                        repositoryItemLookUpEdit1.DataSource = _listHabilitados;
                    }
                    #endregion ConfigurarListaEditableMes
                    gridControl1.DataSource = _listCierresProgramados;
                    gridView1.GridControl = gridControl1;
                    DatosGrilla _datos = new DatosGrilla();
                    _datos.Titulo = "Cierres Programados";
                    gridView1.Tag = _datos;
                    // Editing is enabled for the whole view, and no per-column AllowEdit is set in
                    // this case.
                    gridView1.OptionsBehavior.Editable = true;

                    // The first six columns are hidden. The seventh gets the enabled-state lookup
                    // and the eighth a progress bar.
                    for (int i = 0; i < 6; i++)
                    {
                        gridView1.Columns[i].Visible = false;
                    }
                    gridView1.Columns[6].Visible = true;
                    // The seventh column shows its stored id through the enabled-state lookup
                    // configured above.
                    gridView1.Columns[6].ColumnEdit = repositoryItemLookUpEdit1;
                    repositoryItemTrackBar1.ShowValueToolTip = true;
                    // The track bar's range ends at 30.
                    repositoryItemTrackBar1.Maximum = 30;
                    gridView1.Columns[7].Visible = true;
                    // The eighth column shows its value as a progress bar instead of a number.
                    gridView1.Columns[7].ColumnEdit = repositoryItemProgressBar1;
                }
                break;
            #endregion ADMINISTRADOR DE CIERRES PROGRAMADOS

            #region Libro de Movimientos
            case "Liquidacion de Carpetas / Proformas":
                VisibilidadTab(rpLiquidacionCarpetas);
                // The settlement headers for the company are loaded into
                // _listLiquidaciones_Header.
                _listLiquidaciones_Header = Liquidaciones_HeaderDA.selectAll(Program.IdEmpresa);
                _listLiquidaciones_Header = (_listLiquidaciones_Header);
                if (_listLiquidaciones_Header == null)
                {
                    MessageBox.Show("Error"); //opcional
                }
                else
                {
                    gridControl1.DataSource = _listLiquidaciones_Header;
                    gridView1.GridControl = gridControl1;
                }
                    // Runs even if the list failed to load. The named columns below exist only
                    // after a successful load.
                    foreach (GridColumn column in gridView1.Columns)
                    {
                        // Every settlement column is read-only. The view itself is read-only from
                        // the reset as well.
                        column.OptionsColumn.AllowEdit = false;
                    }

                    ((GridColumn)gridView1.Columns["Generadorid"]).Caption = "Numero";
                    ((GridColumn)gridView1.Columns["Generadorid"]).MaxWidth = 50;
                    ((GridColumn)gridView1.Columns["Id_Agente_Asiento"]).MaxWidth = 250;

                    gridView1.Columns["Id_Empresa"].Visible = false;
                    gridView1.Columns["CreadoPor"].Visible = false;
                    gridView1.Columns["CreadoEl"].Visible = false;
                    gridView1.Columns["ModificadoPor"].Visible = false;
                    gridView1.Columns["ModificadoEl"].Visible = false;
                    gridView1.Columns["Id_Unidad_Servicio"].Visible = false;
                    gridView1.Columns["Fecha"].MaxWidth = 80;
                    gridView1.Columns["Id_Ventas_Header"].Visible = false;
                    gridView1.Columns["N_AsientoGlobal_Comprobante"].Visible = false;
                    gridView1.Columns["N_AsientoPort_Comprobante"].Visible = false;
                    gridView1.Columns["Anulada"].Visible = false;
                    gridView1.Columns["Estado"].MaxWidth = 80;

                    RepositoryItemLookUpEdit itemlookLiquidacionCarpetas = new RepositoryItemLookUpEdit();
                    // Client ids in Id_Agente_Asiento show as names through a lookup on the
                    // clientes source.
                    configurarColumEditLU(itemlookLiquidacionCarpetas, "clientes");
                    gridView1.Columns["Id_Agente_Asiento"].ColumnEdit = itemlookLiquidacionCarpetas;
                    gridView1.Columns["Id_Agente_Asiento"].Caption = "Cliente";
                    RepositoryItemLookUpEdit itemlook1Estado = new RepositoryItemLookUpEdit();
                    // State codes show through their own lookup, configured from the
                    // estados_liquidacion source.
                    configurarColumEditLU(itemlook1Estado, "estados_liquidacion");
                    gridView1.Columns["Estado"].ColumnEdit = itemlook1Estado;

                    DatosGrilla _datos2 = new DatosGrilla();
                    _datos2.Titulo = "Liquidacion Carpetas";
                    gridView1.Tag = _datos2;
                break;
            #endregion Libro de Movimientos

            #region Permisos
            case "Permisos por Grupo":
                string askReal = "Ingrese Clave de Acceso";
                // askReal is passed by reference, so the comparison below sees whatever
                // ShowInputDialog leaves in it.
                ShowInputDialog(ref askReal);
                
                // The profiles form opens only on an exact, case-sensitive match. Any other text
                // ends the case with nothing opened.
                if (askReal == "<clave-de-acceso>")
                {
                  frmAccessosPerfiles frmAccessos = new frmAccessosPerfiles();
                    frmAccessos.ShowDialog();
                }
                break;
            #endregion

            #region Centro de Costos
            case "Centros de Costos":
                VisibilidadTab(rpCentrosdeCostos);
                // The cost centres are kept in _listCentrodeCostos before the null check.
                _listCentrodeCostos = CentrodeCostosDA.selectAll();
                _listCentrodeCostos = (_listCentrodeCostos);
                if (_listCentrodeCostos == null)
                {
                    MessageBox.Show("Error"); //opcional
                   
                }
                else
                {
                    gridControl1.DataSource = _listCentrodeCostos;
                    gridView1.GridControl = gridControl1;
                    gridView1.OptionsBehavior.Editable = false;
                    DatosGrilla _datos = new DatosGrilla();
                    _datos.Titulo = "Centro de Costos";
                    gridView1.Tag = _datos;
                    foreach (GridColumn column in gridView1.Columns)
                    {
                        switch (column.FieldName.ToString().ToLower())
                        {
                            case "generadorid":
                                column.OptionsColumn.AllowEdit = false;
                                break;
                            case "modificadopor":
                                column.OptionsColumn.AllowEdit = false;
                                // The audit columns move to visible positions 10 and 11, so they
                                // sit after the data fields.
                                column.VisibleIndex = 10;
                                break;
                            case "modificadoel":
                                column.OptionsColumn.AllowEdit = false;
                                column.VisibleIndex = 11;
                                column.DisplayFormat.FormatType = FormatType.DateTime;
                                // The modification time is shown with seconds, in day-first order.
                                column.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm:ss";
                                break;
                        }
                    }
                        // The third column is hidden by position after the named changes, so it
                        // depends on the property order of the cost-centre type.
                        gridView1.Columns[2].Visible = false;
                }
                break;

            #endregion Centro de Costos

            #region Presupuesto
            case "Presupuestos":
                VisibilidadTab(rpPresupuestos);
                // SelectByEstado receives the state value as written. The result is kept in
                // _listPresupuestos.
                _listPresupuestos = SeguimientoPresupuestoDA.SelectByEstado(15);
                if (_listPresupuestos == null)
                {
                    // A null result is reported as no follow-up budgets found, not as an error.
                    MessageBox.Show("No Se Detectaron Prespuestos de Seguimiento"); //opcional

                }
                else
                {
                    gridControl1.DataSource = _listPresupuestos;
                    gridView1.GridControl = gridControl1;
                    gridView1.OptionsBehavior.Editable = false;
                    DatosGrilla _datos = new DatosGrilla();
                    _datos.Titulo = "Presupuestos de Seguimiento";
                    gridView1.Tag = _datos;
                    foreach (GridColumn column in gridView1.Columns)
                    {
                        // Every column is first made read-only. The switch then orders the known
                        // fields, and the default branch hides all others.
                        column.OptionsColumn.AllowEdit = false;
                        switch (column.FieldName.ToString().ToLower())
                        {
                            case "id":
                                column.VisibleIndex = 0;
                                column.Caption="Numero";
                                column.MaxWidth=50;
                                break;
                            case "cliente":
                                column.VisibleIndex = 1;
                                break;
                             case "vendedorcomprador":
                                column.VisibleIndex = 2;
                                break;
                            case "carpeta":
                                column.VisibleIndex = 3;
                                // The Carpeta cells get a light grey background of red, green and
                                // blue 224 each, so the column stands apart.
                                column.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
                                break;
                            case "fechacreacion":
                                column.VisibleIndex = 4;
                                column.DisplayFormat.FormatType = FormatType.DateTime;
                                column.DisplayFormat.FormatString = "dd/MM/yyyy";
                                column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                                // The creation date is centred and capped at 100 pixels, since a
                                // day-first date needs little space.
                                column.MaxWidth = 100;
                                break;
                            case "mercaderia":
                                column.VisibleIndex = 5;
                                break;
                            case "descripcion":
                                column.VisibleIndex = 6;
                                break;
                            // The field name is matched with its space, so only a field named that
                            // way is placed here.
                            case "medio transporte":
                                column.VisibleIndex = 7;
                                break;
                            default:
                                column.Visible = false;
                                break;

                        }
                    }

                }
                break;
            #endregion Presupuesto

            #region SOLICITUD DE FONDOS

            case "Solicitudes de Fondos":
                VisibilidadTab(rpSolicitudFondo);
                // The fund requests load with no arguments and are kept in _listSolicitudesFondos.
                _listSolicitudesFondos = SolicitudFondosHeaderDA.selectAll(); 
                if (_listSolicitudesFondos == null)
                {
                    MessageBox.Show("No Se Detectaron Solicitudes de Fondos"); //opcional

                }
                else
                {
                    gridControl1.DataSource = _listSolicitudesFondos;
                    gridView1.GridControl = gridControl1;
                    gridView1.OptionsBehavior.Editable = false;
                    DatosGrilla _datos = new DatosGrilla();
                    _datos.Titulo = "Solicitudes de Fondos";
                    gridView1.Tag = _datos;
                    foreach (GridColumn column in gridView1.Columns)
                    {
                        column.OptionsColumn.AllowEdit = false;
                        // All columns start hidden and read-only. Only the named columns below are
                        // shown again.
                        column.Visible = false;
                    }
                    gridView1.Columns["Generadorid"].Visible = true;
                    gridView1.Columns["Generadorid"].Caption = "Número";
                    gridView1.Columns["Generadorid"].MaxWidth = 50;

                    gridView1.Columns["IdOperadorAutorizo"].Visible = true;
                    gridView1.Columns["Mercaderia"].Visible = true;
                    gridView1.Columns["IdOperador"].Visible = true;
                    gridView1.Columns["Importe"].Visible = true;
                    gridView1.Columns["Estado"].Visible = true;
                    gridView1.Columns["Concepto"].Visible = true;
                    gridView1.Columns["Carpeta"].Visible = true;
                    gridView1.Columns["Cliente"].Visible = true;
                    gridView1.Columns["Fecha"].Visible = true;

                    RepositoryItemLookUpEdit itemlookLiquidacion = new RepositoryItemLookUpEdit();
                    configurarColumEditLU(itemlookLiquidacion, "usuarios");
                    // One users lookup serves both operator columns, so the requester and the
                    // approver both show as user names.
                    gridView1.Columns["IdOperador"].ColumnEdit = itemlookLiquidacion;
                    gridView1.Columns["IdOperador"].Caption = "Solicita";
                    gridView1.Columns["IdOperadorAutorizo"].ColumnEdit = itemlookLiquidacion;
                    gridView1.Columns["IdOperadorAutorizo"].Caption = "Autorizo Administracion";
                    RepositoryItemLookUpEdit itemlookEstado2 = new RepositoryItemLookUpEdit();
                    configurarColumEditLU(itemlookEstado2, "Estadosolocitudfondo");
                    // Request states show through a lookup configured from the source name passed
                    // as written.
                    gridView1.Columns["Estado"].ColumnEdit = itemlookEstado2;

                }
                break;
            #endregion SOLICITUD DE FONDOS

            #region Libro de Movimientos
            case "Recibos de Venta":
                VisibilidadTab(rpInformes);
                if (bedFechaDesde.EditValue == null)
                {
                    bedFechaDesde.EditValue = Convert.ToDateTime("01/01/2001");
                    bedFechaHasta.EditValue = DateTime.Today;
                }

                DateTime xdesdeRecibos = Convert.ToDateTime(bedFechaDesde.EditValue);
                DateTime xhastaRecibos = Convert.ToDateTime(bedFechaHasta.EditValue);


                // The receipts list uses the generic report helper with the shared date range.
                DataTable x = BO.Reportes.getConsultaReportesDT(Program.IdEmpresa, xdesdeRecibos, xhastaRecibos, "sp_Rep_Recibos_List");

                if (x == null)
                {
                    MessageBox.Show("Error"); //opcional
                }
                else
                {
                    gridControl1.DataSource = x;
                    gridView1.GridControl = gridControl1;
                    // The internal id and the parts of the document number are hidden, along with
                    // the agent id.
                    gridView1.Columns["Generadorid"].Visible = false;
                    gridView1.Columns["N_Comprobante"].Visible = false;
                    gridView1.Columns["N_Comprobante_Letra"].Visible = false;
                    gridView1.Columns["N_Comprobante_Sucursal"].Visible = false;
                    gridView1.Columns["Id_Agente_Asiento"].Visible = false;
                    DatosGrilla _datos = new DatosGrilla();
                    // The title is taken from the caption, so it matches the menu text.
                    _datos.Titulo = item;
                    gridView1.Tag = _datos;
                }
                break;
            #endregion Libro de Movimientos

            #region Listado de Rendiciones
            case "Rendiciones de Gastos":
                #region Accesos y Visibilidad

                // The left panel is hidden and the grid panel moved to x 0, so the list uses the
                // full width.
                panelControl1.Visible = false;
                panelControl2.Left = 0;
                // ConfigurarComboClientes receives the client editor's repository item, and the
                // client filter below reads its value.
                ConfigurarComboClientes((RepositoryItemLookUpEdit)bedLookUpEditCliente.Edit);
                RepositoryItemGridLookUpEdit txtSuc1 = (RepositoryItemGridLookUpEdit)bedCarpeta.Edit;
                // The popup has a minimum size of 250 by 100 so the folder list stays readable.
                txtSuc1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(propertiesCarpeta_ButtonClick);
                ((DevExpress.XtraEditors.Repository.RepositoryItemPopupBase)txtSuc1).PopupFormMinSize = new Size(250, 100);
                // The page is shown after the filter editors are set up, so the user sees them
                // ready.
                VisibilidadTab(rpOrdenPagoSinImportes);
                #endregion

                #region Filtros Opcionales

                // The casts need EditValue to be a DateTime, an int, a string or null. Any other
                // boxed type throws InvalidCastException.
                DateTime? desdeRendiciones = (DateTime?)bedFechaDesde.EditValue;
                DateTime? hastaRendiciones = (DateTime?)bedFechaHasta.EditValue;
                int? optCliente = (int?)bedLookUpEditCliente.EditValue;
                string optCarpeta = (string)bedCarpeta.EditValue;
                String optNroRendición = (String)bedNroRendicion.EditValue;


                // Each filter that is null or empty is passed as is. The first argument selects
                // state 1.
                _listRendicion_Cabecera_Listado = Rendicion_Cabecera_ListadoDA.selectByEstado(1, optCliente, optCarpeta,optNroRendición, desdeRendiciones, hastaRendiciones);
                #endregion
                if (_listRendicion_Cabecera_Listado == null)
                {
                    MessageBox.Show("No Se Detectaron Rendiciones de Gastos"); //opcional
                }
                else
                {


                    gridControl1.DataSource = _listRendicion_Cabecera_Listado;
                    gridView1.GridControl = gridControl1;
                    gridView1.OptionsBehavior.Editable = false;
                    DatosGrilla _datos = new DatosGrilla();
                    _datos.Titulo = "Rendiciones de Gastos";
                    gridView1.Tag = _datos;
                    // All columns start hidden and read-only, so only the six columns named below
                    // appear.
                    foreach (GridColumn column in gridView1.Columns)
                    {
                        column.OptionsColumn.AllowEdit = false;
                        column.Visible = false;
                    }

                    gridView1.Columns["IdCliente"].Visible = true;
                    gridView1.Columns["Observaciones"].Visible = true;
                    gridView1.Columns["Total_Terceros"].Visible = true;
                    gridView1.Columns["Rendicion_Fecha"].Visible = true;
                    gridView1.Columns["Rendicion_Numero"].Visible = true;
                    gridView1.Columns["Carpeta"].Visible = true;

                    // Visible indexes 1, 2, 4, 5, 6 and 7 set the column order. Index 3 is left
                    // unassigned.
                    gridView1.Columns["Rendicion_Numero"].VisibleIndex = 1;
                    gridView1.Columns["Rendicion_Fecha"].VisibleIndex = 2;
                    gridView1.Columns["IdCliente"].VisibleIndex = 4;
                    gridView1.Columns["Carpeta"].VisibleIndex = 5;
                    gridView1.Columns["Total_Terceros"].VisibleIndex = 6;
                    gridView1.Columns["Observaciones"].VisibleIndex = 7;

                    gridView1.Columns["Rendicion_Numero"].Caption = "Número";
                    gridView1.Columns["Total_Terceros"].Caption = "Total";
                    gridView1.Columns["Rendicion_Fecha"].Caption = "Fecha";
                    gridView1.Columns["IdCliente"].Caption = "Cliente";

                    // Number and date are capped at 80 pixels, and client and folder at 300, so
                    // the list fits the full-width panel.
                    gridView1.Columns["Rendicion_Numero"].MaxWidth = 80;
                    gridView1.Columns["Rendicion_Fecha"].MaxWidth = 80;
                    gridView1.Columns["IdCliente"].MaxWidth = 300;
                    gridView1.Columns["Carpeta"].MaxWidth = 300;
                    gridView1.Columns["Total_Terceros"].MaxWidth = 120;

                    RepositoryItemLookUpEdit itemlookLiquidacion = new RepositoryItemLookUpEdit();
                    configurarColumEditLU(itemlookLiquidacion, "clientes");
                    // Client ids show as names through the clientes lookup.
                    gridView1.Columns["IdCliente"].ColumnEdit = itemlookLiquidacion;

                }


                
                break;

            #endregion Listado de Rendiciones

            #region Pagos (Detalle) Ordenes de Pagos

            case "Ordenes de Pago(Detalle de Egresos)":
                VisibilidadTab(rpInformes);
                if (bedFechaDesde.EditValue == null)
                {
                    bedFechaDesde.EditValue = Convert.ToDateTime("01/01/2001");
                    bedFechaHasta.EditValue = DateTime.Today;
                }

                DateTime xdesdedetalleoordenespago = Convert.ToDateTime(bedFechaDesde.EditValue);
                DateTime xhastadetalleordenespago = Convert.ToDateTime(bedFechaHasta.EditValue);


                // The payment detail rows come from the generic helper, and the stored procedure
                // name picks the query.
                DataTable xDetallePagos = BO.Reportes.getConsultaReportesDT(Program.IdEmpresa, xdesdedetalleoordenespago, xhastadetalleordenespago, "sp_rep_Pagos_Detalle_Ingresos");

                if (xDetallePagos == null)
                {
                    MessageBox.Show("Error"); //opcional
                }
                else
                {
                    gridControl1.DataSource = xDetallePagos;
                    gridView1.GridControl = gridControl1;
                    // The internal id is hidden, and the title follows the caption.
                    gridView1.Columns["Generadorid"].Visible = false;
                    DatosGrilla _datos = new DatosGrilla();
                    _datos.Titulo = item;
                    gridView1.Tag = _datos;
                }
                break;
            #endregion Detalle de Egresos

            #region Recibos (Detallesde Ingresos)
            case "Recibos (Detalle de Ingresos)":
                VisibilidadTab(rpInformes);
                if (bedFechaDesde.EditValue == null)
                {
                    bedFechaDesde.EditValue = Convert.ToDateTime("01/01/2001");
                    bedFechaHasta.EditValue = DateTime.Today;
                }

                DateTime xdesdeRecibosContables = Convert.ToDateTime(bedFechaDesde.EditValue);
                DateTime xhastaRecibosContables = Convert.ToDateTime(bedFechaHasta.EditValue);


                // The receipt detail rows come from the generic helper with the shared range.
                DataTable xRecibosContables = BO.Reportes.getConsultaReportesDT(Program.IdEmpresa, xdesdeRecibosContables, xhastaRecibosContables, "sp_rep_Recibos_Detalle_Ingresos");

                if (xRecibosContables == null)
                {
                    MessageBox.Show("Error"); //opcional
                }
                else
                {
                    gridControl1.DataSource = xRecibosContables;
                    gridView1.GridControl = gridControl1;
                    DatosGrilla _datos = new DatosGrilla();
                    _datos.Titulo = item;
                    gridView1.Tag = _datos;
                }
                break;
            #endregion Detalle de Ingresos

            #region Regimen IG

            case "Regimen IG":
                panelControl2.Visible = true;
                VisibilidadTab(rpRegimen_IG);
                // The IG regime rows load without a company id and are kept in _listRegimen_IG.
                _listRegimen_IG = Regimen_IGDA.selectAll();
                _listRegimen_IG = (_listRegimen_IG);
                if (_listRegimen_IG == null)
                {
                    MessageBox.Show("Error"); //opcional
                }
                else
                {
                    gridControl1.DataSource = _listRegimen_IG;
                    gridView1.GridControl = gridControl1;
                    DatosGrilla _datos = new DatosGrilla();
                    _datos.Titulo = "Regimen IG";
                    gridView1.Tag = _datos;

                    foreach (GridColumn column in gridView1.Columns)
                    {
                        // Every column starts read-only. The switch then opens the description,
                        // the non-taxed amount and the two rate columns for editing.
                        column.OptionsColumn.AllowEdit = false;
                        switch (column.FieldName.ToString().ToLower())
                        {

                            case "creadoel":
                            case "creadopor":
                            case "modificadoel":
                            case "modificadopor":
                            case "codigo":
                            case "generadorid":
                            case "vigenciadesde":
                            case "vigenciahasta":
                                column.Visible = false;
                                break;
                            case "modificadoel1":
                                // modificadoel1 gets a day-first date format and a minimum width
                                // of 80, while modificadoel itself is hidden above.
                                column.DisplayFormat.FormatType = FormatType.DateTime;
                                column.DisplayFormat.FormatString = "dd/MM/yyyy";
                                column.MinWidth = 80;
                                column.OptionsColumn.AllowEdit = false;
                                break;
                            case "importenosujetoret":
                                column.Caption = "No Sujeto a Retencion";
                                column.OptionsColumn.AllowEdit = true;
                                break;
                            case "descripcion":
                                column.OptionsColumn.AllowEdit = true;
                                // The description gets a minimum width of 400 pixels, so long
                                // regime texts stay readable.
                                column.MinWidth = 400;
                                break;
                            case "alicuotainsc":
                                column.OptionsColumn.AllowEdit = true;
                                column.Caption = "Alic. Inscripto";
                                break;
                            case "alicuotanoins":
                                column.OptionsColumn.AllowEdit = true;
                                column.Caption = "Alic. No Inscripto";
                                break;
                            case "updatedvalue":
                                column.Visible = false;
                                break;
                        }
                    }
                    RepositoryItemLookUpEdit itemLookUp = new RepositoryItemLookUpEdit();
                    // A users lookup is built for the second and fourth columns, so their ids show
                    // as user names.
                    configurarColumEditLU(itemLookUp,"Usuarios");
                    // The user lookup goes on the second and fourth columns by position.
                    gridView1.Columns[1].ColumnEdit = itemLookUp;
                    gridView1.Columns[3].ColumnEdit = itemLookUp;
                }
                break;
            #endregion Regimen IG

            #region Cuentas
            case "Cuentas Contables":
                panelControl2.Visible = true;
                VisibilidadTab(rpCuentas);
                // Accounts are loaded for the current company only, and kept in _listCuentas.
                _listCuentas = CuentasDA.selectById_Empresa(Program.IdEmpresa);
                _listCuentas = (_listCuentas);
                if (_listCuentas == null)
                {
                    MessageBox.Show("Error"); //opcional
                }
                else
                {
                    gridControl1.DataSource = _listCuentas;
                    gridView1.GridControl = gridControl1;
                    gridView1.OptionsBehavior.Editable = false;
                    DatosGrilla _datos = new DatosGrilla();
                    _datos.Titulo = "Cuentas Contables";
                    gridView1.Tag = _datos;


                    foreach (GridColumn column in gridView1.Columns)
                    {
                        // Every column is hidden first. Setting a VisibleIndex of zero or more
                        // shows a column again, so only the listed fields reappear.
                        column.Visible = false;
                        switch (column.FieldName.ToString().ToLower())
                        {
                            case "cuentanumero":
                                column.VisibleIndex = 0;
                                break;
                            case "cuentanombre":
                                column.VisibleIndex = 1;
                                column.MinWidth = 200;
                                break;
                            case "imputable":
                                column.VisibleIndex = 2;
                                break;
                            case "idcapitulo":
                                column.VisibleIndex = 4;
                                column.Caption = "Capitulo";
                                break;
                            case "sumarizaen":
                                column.VisibleIndex = 3;
                                break;
                            case "esmonetaria":
                                    column.VisibleIndex = 4;
                                break;
                        }

                    }
                    RepositoryItemLookUpEdit xitemlookCuentasNumero = new RepositoryItemLookUpEdit();
                    configurarColumEditLU(xitemlookCuentasNumero, "Cuentasnumero");
                    // Sumarizaen shows its account number through a lookup, and IdCapitulo shows
                    // its chapter through another.
                    gridView1.Columns["Sumarizaen"].ColumnEdit = xitemlookCuentasNumero;
                    RepositoryItemLookUpEdit xitemCapitulo = new RepositoryItemLookUpEdit();
                    configurarColumEditLU(xitemCapitulo, "Capitulo");
                    gridView1.Columns["IdCapitulo"].ColumnEdit = xitemCapitulo;
                    gridView1.Columns["Nivel"].Visible = true;
                    // Nivel is shown after the loop, and its ColumnEdit is set to null, so it uses
                    // the grid's default editor.
                    gridView1.Columns["Nivel"].ColumnEdit=null;

                }
                break;

            #endregion Cuentas Contables

            #region Usuarios
            case "Usuarios del Sistema":
                panelControl2.Visible = true;
                VisibilidadTab(rpUsuarios);
                // The system users load without arguments and are kept in _listUsuarios.
                _listUsuarios = UsuariosDA.selectAll();
                _listUsuarios = (_listUsuarios);
                if (_listUsuarios == null)
                {
                    MessageBox.Show("Error"); //opcional
                }
                else
                {
                    gridControl1.DataSource = _listUsuarios;
                    gridView1.GridControl = gridControl1;
                    gridView1.OptionsBehavior.Editable = false;
                    DatosGrilla _datos = new DatosGrilla();
                    _datos.Titulo = "Usuarios del Sistema";
                    gridView1.Tag = _datos;
                    
                    // Hides the columns at positions 1 to 5. Named fields are then adjusted by the
                    // loop below.
                    for (int i = 1; i < 6; i++)
                    {
                        gridView1.Columns[i].Visible = false;
                    }
                    
                    foreach (GridColumn column in gridView1.Columns)
                    {
                        switch (column.FieldName.ToString().ToLower())
                        {
                            case "generadorid":
                                // generadorid is relabelled "Codigo" but hidden, so the header
                                // matters only if the user shows the column.
                                column.Caption = "Codigo";
                                column.OptionsColumn.AllowEdit = false;
                                column.Visible = false;
                                break;
                            case "modificadopor":
                                column.OptionsColumn.AllowEdit = false;
                                column.VisibleIndex = 10;
                                break;
                            case "updatedvalue":
                                column.Visible = false;
                                break;
                            case "modificadoel":
                                column.OptionsColumn.AllowEdit = false;
                                column.VisibleIndex = 11;
                                column.DisplayFormat.FormatType = FormatType.DateTime;
                                column.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm:ss";
                                break;
                            case "grupoid":
                                column.Caption = "Grupo";
                                break;
                            // Only a field spelled "usuariopassord" gets the "Password" header.
                            case "usuariopassord":
                                column.Caption = "Password";
                                break;
                        }
                    }
                    // The shared lookup editor is rebound to groups for the seventh column. Any
                    // other case that uses it reconfigures it again.
                    configurarColumEditLU(repositoryItemLookUpEdit1, "Grupos");
                    gridView1.Columns[6].Visible = true;
                    gridView1.Columns[6].ColumnEdit = repositoryItemLookUpEdit1;

                    RepositoryItemLookUpEdit itemLookUp = new RepositoryItemLookUpEdit();
                    configurarColumEditLU(itemLookUp, "Usuarios");
                    // A separate users lookup shows the fourth column's id as a user name.
                    gridView1.Columns[3].ColumnEdit = itemLookUp;

                    // Cell text in the password column is masked with the system password
                    // character.
                    repositoryItemTextEdit1.UseSystemPasswordChar = true;
                    gridView1.Columns[9].ColumnEdit = repositoryItemTextEdit1;
                    // The eleventh column is hidden by position, so this depends on the property
                    // order of the users type.
                    gridView1.Columns[10].Visible = false;
                }
                break;
            #endregion Usuarios

            #region Grupos
            case "Grupos de Usuarios":
                VisibilidadTab(rpGrupos);
                // The groups are kept in _listGrupos. The null check only guards the binding.
                _listGrupos = GruposDA.selectAll();
                _listGrupos = (_listGrupos);
                if (_listGrupos != null)
                {
                    gridControl1.DataSource = _listGrupos;
                    gridView1.GridControl = gridControl1;
                }
                    // These lines run even when no group list loaded. The index-based lookups then
                    // need columns that were not created.
                    gridView1.OptionsBehavior.Editable = false;
                    DatosGrilla _datosGrupos = new DatosGrilla();
                    _datosGrupos.Titulo = "Grupos de Usuarios";
                    gridView1.Tag = _datosGrupos;

                    // Columns 3 and 5 share one users lookup, so both show user names for their
                    // ids.
                    configurarColumEditLU(repositoryItemLookUpEdit1, "Usuarios");
                    gridView1.Columns[2].ColumnEdit = repositoryItemLookUpEdit1;
                    gridView1.Columns[4].ColumnEdit = repositoryItemLookUpEdit1;

                    foreach (GridColumn column in gridView1.Columns)
                    {
                        switch (column.FieldName.ToString().ToLower())
                        {
                            case "updatedvalue":
                                column.Visible = false;
                                break;
                            case "gruponombre":
                                // Only the group name is left editable. The default branch makes
                                // all other columns except the dated and hidden ones read-only.
                                column.OptionsColumn.AllowEdit = true;
                                break;
                            case "creadoel":
                            case "modificadoel":
                                column.DisplayFormat.FormatType = FormatType.DateTime;
                                // Creation and modification times are shown with seconds, in
                                // day-first order.
                                column.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm:ss";
                                break;
                            default:
                                column.OptionsColumn.AllowEdit = false;
                                break;
                        }
                    }
               
                break;

            #endregion Grupos

            #region SubRubro
            case "Sub-Rubro":
                VisibilidadTab(rpSubRubro);
                // The sub-rubros load without arguments and are kept in _listSubRubro.
                _listSubRubro = SubRubroDA.selectAll();
                _listSubRubro = (_listSubRubro);
                if (_listSubRubro == null)
                {
                    MessageBox.Show("Error"); //opcional
                    
                }else
                {
                    gridControl1.DataSource = _listSubRubro;
                    gridView1.GridControl = gridControl1;
                    gridView1.OptionsBehavior.Editable = false;
                    DatosGrilla _datos = new DatosGrilla();
                    _datos.Titulo = "SubRubro";
                    gridView1.Tag = _datos;
                    
                }
                    // Column settings run outside the else. When the load fails they need columns
                    // that were not created.
                    foreach (GridColumn column in gridView1.Columns)
                    {
                        switch (column.FieldName.ToString().ToLower())
                        {
                            case "updatedvalue":
                                column.Visible = false;
                                break;
                            case "subrubroid":
                            case "creadopor":
                            case "modificadopor":
                                column.Visible = false;
                                break;
                            case "generadorid":
                                // The id column is relabelled "Codigo", capped at 100 pixels,
                                // locked and moved to the first visible position.
                                column.Caption = "Codigo";
                                column.MaxWidth = 100;
                                column.OptionsColumn.AllowEdit = false;
                                column.VisibleIndex = 0;
                                break;
                            case "idcapitulo":
                                column.Caption = "Capitulo";
                                column.OptionsColumn.AllowEdit = true;
                                column.VisibleIndex = 1;
                                break;
                            case "iddivision":
                                column.VisibleIndex = 2;
                                column.Caption = "Division";
                                column.OptionsColumn.AllowEdit = true;
                                break;
                            case "idrubro":
                                column.VisibleIndex = 3;
                                column.Caption = "Rubro";
                                column.OptionsColumn.AllowEdit = true;
                            
                                break;

                            case "subrubro":
                                column.VisibleIndex = 4;
                                column.OptionsColumn.AllowEdit = true;
                                break;
                            case "subrubroposicion":
                                column.OptionsColumn.AllowEdit = true;
                                column.Caption = "Posicion";
                                // Visible positions 0 to 5 order the code, chapter, division,
                                // rubro, sub-rubro and position columns.
                                column.VisibleIndex = 5;
                                break;
                            case "creadoel":
                            case "modificadoel":
                                column.Visible = false;
                                // Hidden columns still get a date format, so they read correctly
                                // if the user shows them.
                                column.DisplayFormat.FormatType = FormatType.DateTime;
                                column.DisplayFormat.FormatString = "dd/MM/yyyy";
                                break;
                            default:
                                column.OptionsColumn.AllowEdit = false;
                                break;
                        }
                        
                    }
                    RepositoryItemLookUpEdit itemlookSubRubroCapitulo = new RepositoryItemLookUpEdit();
                    configurarColumEditLU(itemlookSubRubroCapitulo, "Capitulo");
                    // Each id column gets its own lookup, so chapter, division and rubro ids show
                    // as names.
                    gridView1.Columns["IdCapitulo"].ColumnEdit = itemlookSubRubroCapitulo;
                    RepositoryItemLookUpEdit itemlookSubRubroDivision = new RepositoryItemLookUpEdit();
                    configurarColumEditLU(itemlookSubRubroDivision, "Division");
                    gridView1.Columns["IdDivision"].ColumnEdit = itemlookSubRubroDivision;

                    RepositoryItemLookUpEdit itemlookRubroSubRubro = new RepositoryItemLookUpEdit();
                    configurarColumEditLU(itemlookRubroSubRubro, "Rubro");
                    gridView1.Columns["IdRubro"].ColumnEdit = itemlookRubroSubRubro;

                break;
                #endregion SubRubro

            #region Rubro
            case "Rubro":
                VisibilidadTab(rpRubro);
                // The rubros load without arguments and are kept in _listRubro.
                _listRubro = RubroDA.selectAll();
                _listRubro = (_listRubro);
                if (_listRubro == null)
                {
                    MessageBox.Show("Error"); //opcional
 
                }else
                {
                    gridControl1.DataSource = _listRubro;
                    gridView1.GridControl = gridControl1;
                    gridView1.OptionsBehavior.Editable = false;
                    DatosGrilla _datos = new DatosGrilla();
                    _datos.Titulo = "Rubro";
                    gridView1.Tag = _datos;
                    
                }
                    foreach (GridColumn column in gridView1.Columns)
                    {
                        switch (column.FieldName.ToString().ToLower())
                        {

                            case "updatedvalue":
                            case "rubroid":
                            case "creadopor":
                            case "modificadopor":
                            // punta_tc is hidden together with the audit fields.
                            case "punta_tc":
                                column.Visible = false;
                                break;
                            case "generadorid":
                                column.Caption = "Codigo";
                                column.MaxWidth = 100;
                                column.OptionsColumn.AllowEdit = false;
                                column.VisibleIndex = 0;
                                break;
                            case "idcapitulo":
                                column.Caption = "Capitulo";
                                column.OptionsColumn.AllowEdit = true;
                                column.VisibleIndex = 1;
                                break;
                            case "iddivision":
                                column.VisibleIndex = 2;
                                column.Caption = "Division";
                                column.OptionsColumn.AllowEdit = true;
                                break;
                            case "rubroposicion":
                                column.OptionsColumn.AllowEdit = true;
                                column.Caption = "Posicion";
                                column.VisibleIndex = 4;
                                break;
                            case "rubro":
                                // Here the rubro name takes position 3 and its position field
                                // takes 4, after the code, chapter and division.
                                column.VisibleIndex = 3;
                                column.OptionsColumn.AllowEdit = true;
                                break;
                            case "creadoel":
                            case "modificadoel":
                                column.Visible = false;
                                column.DisplayFormat.FormatType = FormatType.DateTime;
                                column.DisplayFormat.FormatString = "dd/MM/yyyy";
                                break;
                            default:
                                column.OptionsColumn.AllowEdit = false;
                                break;
                        }
                        
                    }
                    RepositoryItemLookUpEdit itemlookCapitulo = new RepositoryItemLookUpEdit();
                    configurarColumEditLU(itemlookCapitulo, "Capitulo");
                    // Chapter and division ids show as names through their own lookups.
                    gridView1.Columns["IdCapitulo"].ColumnEdit = itemlookCapitulo;
                    RepositoryItemLookUpEdit itemlookDivision = new RepositoryItemLookUpEdit();
                    configurarColumEditLU(itemlookDivision, "Division");
                    gridView1.Columns["IdDivision"].ColumnEdit = itemlookDivision;

                break;
            #endregion Rubro

            #region Division
            case "Division":
                VisibilidadTab(rpDivision);
                // The divisions load without arguments and are kept in _listDivision.
                _listDivision = DivisionDA.selectAll();
                _listDivision = (_listDivision);
                if (_listDivision == null)
                {
                    MessageBox.Show("Error"); //opcional
                    
                }
                else
                {
                    gridControl1.DataSource = _listDivision;
                    gridView1.GridControl = gridControl1;
                    gridView1.OptionsBehavior.Editable = false;
                    DatosGrilla _datos = new DatosGrilla();
                    _datos.Titulo = "Division";
                    gridView1.Tag = _datos;
                }
                    foreach (GridColumn column in gridView1.Columns)
                    {
                        switch (column.FieldName.ToString().ToLower())
                        {
                            case "updatedvalue":
                            case "divisionid":
                            case "creadopor":
                            case "modificadopor":
                                column.Visible = false;
                                break;
                            case "generadorid":
                                column.Caption = "Codigo";
                                column.MaxWidth = 100;
                                column.OptionsColumn.AllowEdit = false;
                                // No VisibleIndex is set in this case, so the division columns
                                // keep the order the binding created.
                                break;
                            case "idcapitulo":
                                column.Caption = "Capitulo";
                                column.OptionsColumn.AllowEdit = true;
                                break;
                            case "divisionposicion":
                                column.OptionsColumn.AllowEdit = true;
                                column.Caption = "Posicion";
                                break;
                            case "division":
                                column.OptionsColumn.AllowEdit = true;
                                break;
                            case "creadoel":
                            case "modificadoel":
                                column.Visible = false;
                                column.DisplayFormat.FormatType = FormatType.DateTime;
                                column.DisplayFormat.FormatString = "dd/MM/yyyy";
                                break;
                            default:
                                column.OptionsColumn.AllowEdit = false;
                                break;
                        }
                    }
                    RepositoryItemLookUpEdit itemlookDivisionCapitulo = new RepositoryItemLookUpEdit();
                    configurarColumEditLU(itemlookDivisionCapitulo, "Capitulo");
                    // The chapter id shows as a name through a lookup on the Capitulo source.
                    gridView1.Columns["IdCapitulo"].ColumnEdit = itemlookDivisionCapitulo;

                break;
            #endregion Division

            #region SubDivision
            case "Sub-Division":
                VisibilidadTab(rpSubDivision);
                // The sub-divisions load without arguments and are kept in _listSubDivision.
                _listSubDivision = SubDivisionDA.selectAll();
                _listSubDivision = (_listSubDivision);
                if (_listSubDivision == null)
                {
                    MessageBox.Show("Error"); //opcional
                    
                }else
                {
                    gridControl1.DataSource = _listSubDivision;
                    gridView1.GridControl = gridControl1;
                    gridView1.OptionsBehavior.Editable = false;
                    
                }
                    DatosGrilla _datosSubDivision = new DatosGrilla();
                    _datosSubDivision.Titulo = "SubDivision";
                    gridView1.Tag = _datosSubDivision;
                    foreach (GridColumn column in gridView1.Columns)
                    {
                        switch (column.FieldName.ToString().ToLower())
                        {
                            case "updatedvalue":
                            case "subdivisionid":
                            case "creadopor":
                            case "modificadopor":
                                column.Visible = false;
                                break;
                            case "generadorid":
                                column.Caption = "Codigo";
                                column.MaxWidth = 100;
                                column.OptionsColumn.AllowEdit = false;
                                break;
                            case "iddivision":
                                column.Caption = "Division";
                                // The division id is editable and shows as a name through the
                                // lookup assigned after the loop.
                                column.OptionsColumn.AllowEdit = true;
                                break;
                            case "subdivisionposicion":
                                column.OptionsColumn.AllowEdit = true;
                                column.Caption = "Posicion";
                                break;
                            case "subdivision":
                                column.OptionsColumn.AllowEdit = true;
                                break;
                            case "creadoel":
                            case "modificadoel":
                                column.Visible = false;
                                column.DisplayFormat.FormatType = FormatType.DateTime;
                                column.DisplayFormat.FormatString = "dd/MM/yyyy";
                                break;
                            default:
                                column.OptionsColumn.AllowEdit = false;
                                break;
                        }
                    }
                    RepositoryItemLookUpEdit itemlookDivisionRubro= new RepositoryItemLookUpEdit();
                    configurarColumEditLU(itemlookDivisionRubro, "Division");
                    // The division id column uses a lookup on the Division source, so ids show as
                    // division names.
                    gridView1.Columns["IdDivision"].ColumnEdit = itemlookDivisionRubro;

                break;
            #endregion SubDivision

                #region Salir
                case "Salir":
                    // Closing the main form ends the application's main window. The status text
                    // below is still set.
                    this.Close();
                break;
                #endregion Salir
            }
            // Reached by every case that ends with break. Cases that return early leave the status
            // at "Abriendo ...".
            tssEstado.Text = item + " Listo";
          
        }
        #endregion

    }
}
