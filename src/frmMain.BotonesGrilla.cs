/*
 * Handles the ribbon buttons that act on the main form's shared grid: refresh, edit, previous and
 * next row, print preview, Excel export and closing the detail view. Refresh and edit choose their
 * action from the name of the ribbon page group holding the clicked button, and most branches pass
 * a navigation item to seleccionItemNavBar so the grid reloads that item's data. Several handlers
 * read gridView1.Tag as a DatosGrilla to learn which title or report is loaded, so whatever fills
 * the grid must set that tag. Edit turns in-place editing on case by case, and refresh and close
 * turn it off again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using DevExpress.XtraPrinting;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using Alpha.Contable.Complementos;
using Alpha.Contable.Complementos.Entities;
using Alpha.Contable.Complementos.DA;

namespace Alpha.Contable.Complementos
{
    public partial class frmMain : Form
    {
        private void bbiRefrescar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Editing is switched off before anything else, so every refresh leaves the grid
            // read-only even when the group name matches no case.
            gridView1.OptionsBehavior.Editable = false;

            // The cast assumes the clicked link sits inside a ribbon page group; any group name
            // not listed reaches the default case and nothing is reloaded.
            switch (((DevExpress.XtraBars.Ribbon.RibbonPageGroupItemLinkCollection)e.Link.LinkedObject).PageGroup.Name)
            {
                case "rpgClientesAdministracion":
                    // One page group serves clients, suppliers and agents, and the TipoAgente
                    // stored in rpClientes.Tag picks which navigation item reloads the grid; a
                    // value outside the three listed does nothing.
                    switch ((Formularios.TipoAgente)rpClientes.Tag)
                    {
                        case Formularios.TipoAgente.Cliente:
                            seleccionItemNavBar(sender, nvClientes, e.Item.Caption);
                            break;
                        case Formularios.TipoAgente.Proveedor:
                            seleccionItemNavBar(sender, nvProveedores, e.Item.Caption);
                            break;
                        case Formularios.TipoAgente.Agente:
                            seleccionItemNavBar(sender, nvAgentes, e.Item.Caption);
                            break;
                    }
                    break;
                case "rpgUsuariosAdministracion":
                    seleccionItemNavBar(sender, nvUsuarios, e.Item.Caption);
                    break;

                case "rpgGruposAdministracion":
                    seleccionItemNavBar(sender, nvGruposdeUsuarios, e.Item.Caption);
                    break;

                case "rpgCentrosdeCostosAdministracion":
                    seleccionItemNavBar(sender, nvCentrosdeCostos, e.Item.Caption);
                    break;

                case "rpgCuentasAdministracion":
                    seleccionItemNavBar(sender, nvCuentas, e.Item.Caption);
                    break;

                case "rpgRegimen_IGAdministracion":
                    seleccionItemNavBar(sender, nvRegimen_IG, e.Item.Caption);
                    break;
                case "rpgDivisionAdministracion":
                    seleccionItemNavBar(sender, nvDivision, e.Item.Caption);
                    break;
                case "rpgSubDivisionAdministracion":
                    seleccionItemNavBar(sender, nvSubDivision, e.Item.Caption);
                    break;
                case "rpgRubrosAdministracion":
                    seleccionItemNavBar(sender, nvRubro, e.Item.Caption);
                    break;
                case "rpgMovimientosBancariosFiltros":
                    seleccionItemNavBar(sender, nvMovimientosBancarios, e.Item.Caption);
                    break;
                // Both conciliation groups reload from the same navigation item.
                case "rpgConciliacionBancariaAdministracion":
                case "rpgConciliacionBancariaDetalles":
                    seleccionItemNavBar(sender, nvConciliacion, e.Item.Caption);
                    break;
                case "rpgSubRubrosAdministracion":
                    seleccionItemNavBar(sender, nvSubRubro, e.Item.Caption);
                    break;
                case "rpgMovimientosRealizadosFiltros":
                    seleccionItemNavBar(sender, nvMovimientosRealizados, e.Item.Caption);
                    break;

                case "rpgConciliacionBancosFiltros":
                    seleccionItemNavBar(sender, nvConciliacionBancaria, e.Item.Caption);
                    break;
                case "rbOrdenPagoSinImportesAdministracion":
                    seleccionItemNavBar(sender, nvOrdenPagoConfirmadas, e.Item.Caption);
                    break;
                case "rpgInformesParametrosFecha":
                    // The grid tag tells which report is showing; with no tag the refresh does
                    // nothing. The title is compared as an exact string.
                    DatosGrilla ParametrosdeinformelibrofechasHeader = (DatosGrilla)gridView1.Tag;
                    if (ParametrosdeinformelibrofechasHeader != null)
                    {
                        if (ParametrosdeinformelibrofechasHeader.Titulo == "Control de Gastos Por Despacho")
                        {
                            // The wait cursor is shown only while this report reloads and is set
                            // back to the default afterwards.
                            Cursor.Current = Cursors.WaitCursor;
                            seleccionItemNavBar(sender, nvInformeDetalleFacturasVentas, e.Item.Caption);
                            Cursor.Current = Cursors.Default;
                        }
                        else
                        {
                            seleccionItemNavBar(sender, nvInformeIVAComprasPLS, e.Item.Caption);
                        }
                    }
                    break;
                case "rpgInformesParametros":                    
                    // The loaded report's title picks the navigation item to reload, and any title
                    // not matched below falls back to nvCarpetasComprobantes.
                    DatosGrilla ParametrosdeinformelibroHeader = (DatosGrilla)gridView1.Tag;

                    if (ParametrosdeinformelibroHeader != null)
                    {
                        if (ParametrosdeinformelibroHeader.Titulo == "Informe de Detalle de Facturas")
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            seleccionItemNavBar(sender, navBarItem4, e.Item.Caption);
                            Cursor.Current = Cursors.Default;
                        }
                        else if (ParametrosdeinformelibroHeader.Titulo == "Informe de Conceptos en Proformas")
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            seleccionItemNavBar(sender, nvInformeDetalleProformas, e.Item.Caption);
                            Cursor.Current = Cursors.Default;
                        }
                        else if (ParametrosdeinformelibroHeader.Titulo == "Control de Gastos Por Despacho")
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            seleccionItemNavBar(sender, nvInformeDetalleFacturasVentas, e.Item.Caption);
                            Cursor.Current = Cursors.Default;
                        }
                        else
                        {
                            seleccionItemNavBar(sender, nvCarpetasComprobantes, e.Item.Caption);
                        }
                    }
                    break;
                case "rpgLiquidacionCarpetasAdministracion":
                    seleccionItemNavBar(sender, nvLiquidacionCarpetas, e.Item.Caption);
                    break;
                case "rpgTransaccionesFiltros":
                    seleccionItemNavBar(sender, nvTransacciones, e.Item.Caption);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// The page group name picks the edit path: some cases open a dialog for the focused row,
        /// some switch the grid to in-place editing, and the default case only enables editing.
        /// </summary>
        private void bbiEditar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var view = gridControl1.MainView as ColumnView;

            switch (((DevExpress.XtraBars.Ribbon.RibbonPageGroupItemLinkCollection)e.Link.LinkedObject).PageGroup.Name)
            {
                case "rpgClientesAdministracion":
                    EditarAgente();
                    break;
                case "rpgCarpetasManualesAdministracion":
                    gridView1.OptionsBehavior.Editable = true;
                    // The id is read from the focused row's "generadorid" cell, turned into a
                    // string and parsed, so the cell must hold a value that parses as an integer.
                    var idcarpeta = Convert.ToInt32(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["generadorid"]).ToString());
                    editarCarpetaManual(idcarpeta, e);                    
                    break;
                case "rpgLiquidacionCarpetasAdministracion":
                    gridView1.OptionsBehavior.Editable = true;
                    var viewl = gridControl1.MainView as ColumnView;
                    var idl = Convert.ToInt32(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["Generadorid"]).ToString());

                    var l = new Liquidaciones_Header();
                    // The header is loaded only to check that the record exists; the liquidation
                    // dialog opens only when it is found.
                    l = Liquidaciones_HeaderDA.selectById(idl);
                    if (l != null)
                    {
                        frmLiquidacion frmliquidacion = new frmLiquidacion(idl);
                        frmliquidacion.ShowDialog();
                    }
                    // The refresh runs whether or not the dialog opened, and because it sets
                    // Editable back to false, the true set above does not last after this case.
                    bbiRefrescar_ItemClick(sender, e);
                    break;
                case "rpgCuentasAdministracion":
                    var idCuenta = Convert.ToInt32(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["Generadorid"]).ToString());
                    editarCuentaContable(idCuenta, e);
                    break;
                case "rpgConciliacionBancariaAdministracion":
                case "rpgConciliacionBancosAdministracion":
                    // The user is warned that changes are saved item by item, and the grid is then
                    // opened for in-place editing.
                    MessageBox.Show("Edicion directa de items, los cambios se guardaran sobre cada item editado.", "¡Atención!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    gridView1.OptionsBehavior.Editable = true;
                    break;
                case "rbOrdenPagoSinImportesAdministracion":
                    // The focused row is cast straight to Rendicion_Cabecera, so this group's grid
                    // must be bound to objects of that type.
                    Rendicion_Cabecera rendicion = (Rendicion_Cabecera)gridView1.GetFocusedRow();
                    marqueeProgressBarControl1.Visible = false;
                    // The dialog opens only when General.ComprobarAccesoModulosDemo returns true;
                    // when the user closes it with OK the list is reloaded through its navigation
                    // item.
                    if (General.ComprobarAccesoModulosDemo())
                    {
                        frmRendicion frmrendicion = new frmRendicion(rendicion);
                        if (frmrendicion.ShowDialog() == DialogResult.OK)
                        {
                            seleccionItemNavBar(sender, nvOrdenPagoConfirmadas, e.Item.Caption);
                        }
                    }
                    break;
                default:
                    // Any other group simply makes the grid editable in place.
                    gridView1.OptionsBehavior.Editable = true;
                    break;
            }
        }
        private void bbiAnterior_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // There is no bounds check here; what happens past either end depends on how the grid
            // treats the new handle.
            gridView1.FocusedRowHandle = gridView1.FocusedRowHandle - 1;
        }
        private void bbiProximo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView1.FocusedRowHandle = gridView1.FocusedRowHandle + 1;
        }
        /// <summary>
        /// The title is set only for rpgUsuariosImprimir; every other group prints with an empty
        /// middle header entry.
        /// </summary>
        private void bbiPrintPreview_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string TituloInforme = "";

            switch (((DevExpress.XtraBars.Ribbon.RibbonPageGroupItemLinkCollection)e.Link.LinkedObject).PageGroup.Name)
            {
                case "rpgUsuariosImprimir":
                    TituloInforme = "Usuarios del Sistema";
                    break;
            }

            // A printable link wraps the grid so the preview shows its current rows and layout.
            PrintableComponentLink link1 = new PrintableComponentLink(this.printingSystem1);
            link1.Component = gridControl1;

            PageHeaderFooter phf = link1.PageHeaderFooter as PageHeaderFooter;
            phf.Header.Content.Clear();
            // The three strings fill the left, centre and right of the header; the bracketed
            // fields are placeholders the printing system fills in when printing.
            phf.Header.Content.AddRange(new string[] { producto, TituloInforme, "[Date Printed]" });
            phf.Header.LineAlignment = BrickAlignment.Center;

            phf.Footer.Content.AddRange(new string[] { "Por: [User Name]", producto + " - Alpha 2000", "Página [Page # of Pages #]   " });
            phf.Footer.LineAlignment = BrickAlignment.Center;

            link1.ShowPreviewDialog();
        }
        /// <summary>
        /// The file name is built from the loaded grid's title; with no tag or an empty title it
        /// becomes "tmp".
        /// </summary>
        private void biExportar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var nombre = "";
            var tag = (DatosGrilla)gridView1.Tag;

            if (tag == null)
                nombre = "tmp";
            else
                nombre = tag.Titulo;

            if (nombre == "")
                nombre = "tmp";



            var dir = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            var info = new System.IO.DirectoryInfo(dir);
            // The number in the file name is the Personal folder's last-write time in ticks plus
            // one; for example ticks of 1000 and the title "Usuarios" give Exp_Usuarios_1001.XLS
            // in that folder.
            var ticks = info.LastWriteTime.Ticks + 1;
            var filename = String.Format("Exp_" + nombre + "_{0}.XLS", ticks);
            filename = System.IO.Path.Combine(dir, filename);

            var options = new XlsExportOptions();
            options.ShowGridLines = true;

            // Grid lines are kept in the exported sheet, and the export reflects the rows and
            // columns the grid is showing.
            this.gridControl1.ExportToXls(filename, options);

            // Explorer opens with the new file selected, and the call waits until that Explorer
            // process ends.
            ExecuteShellCommand("Explorer.exe", "/select,\"" + filename + "\"");

        }
        /// <summary>
        /// Starts the given program with no window and redirected streams, then blocks until it
        /// exits. A null or empty command line starts it with no arguments.
        /// </summary>
        private void ExecuteShellCommand(string _FileToExecute, string _CommandLine)
        {
            System.Diagnostics.Process p = null;
            try
            {
                p = new System.Diagnostics.Process();
                String arguments = "";

                if ((_CommandLine != null) && (_CommandLine.Length > 0))
                    arguments = _CommandLine;

                var psi = new System.Diagnostics.ProcessStartInfo(_FileToExecute, arguments);
                psi.CreateNoWindow = true;
                psi.UseShellExecute = false;
                psi.RedirectStandardOutput = true;
                psi.RedirectStandardInput = true;
                psi.RedirectStandardError = true;
                p.StartInfo = psi;
                p.Start();
                p.WaitForExit();
                p.WaitForExit();
            }
            catch (System.ComponentModel.Win32Exception e)
            {
                Console.WriteLine("Win32 Exception caught in process: {0}", e.ToString());
            }
            catch (Exception e)
            {
                Console.WriteLine("Exception caught in process: {0}", e.ToString());
            }
            finally
            {
                // The process object is closed and disposed whether the start succeeded or threw.
                if (p != null)
                {
                    p.Close();
                    p.Dispose();
                }
                p = null;
            }
        }

        /// <summary>
        /// Returns to the main menu tab and resets the grid to an empty state. Clearing the tag
        /// means later refreshes of report groups do nothing and exports are named "tmp" until the
        /// grid is filled again.
        /// </summary>
        private void bbiCerrarDetalles_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MuestraTabs("Menu Principal");
            gridControl1.DataSource = null;
            gridView1.Columns.Clear();
            gridView1.RefreshData();
            gridView1.Tag = null;
            // Cell merging and editing are switched off so the next data set starts from the
            // grid's plain read-only layout.
            gridView1.OptionsView.AllowCellMerge = false;
            gridView1.OptionsBehavior.Editable = false;
            xtraTabPage1.Text = "Principal";
        }

    }
}
