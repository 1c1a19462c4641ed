/*
 * Handles editing and deleting for whatever list the main grid is showing. A double click on
 * gridView1 reads the DatosGrilla kept in the grid's Tag and branches on its lowercased title.
 * Each branch takes keys from the focused row and then opens a modal form, a popup property-grid
 * editor, a context menu or an external program. The popup editors follow one pattern: they load
 * an entity by id, or build a new one when the id is 0, keep it in a form field, bind it to a
 * property grid and show the popup at the cursor. The ribbon delete command reuses those editors,
 * then turns editing off and shows the delete button instead of the save button, so the actual
 * save or delete is left to those buttons' handlers.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Alpha.Contable.Complementos.DA;
using Alpha.Contable.Complementos.Entities;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using CrystalDecisions.CrystalReports.Engine;

namespace Alpha.Contable.Complementos
{
    public partial class frmMain : Form
    {
        #region Eventos DobleCLickGridView

        /// <summary>
        /// Routes a double click to the right editor according to which list is loaded. Several
        /// branches reload the list afterwards through seleccionItemNavBar or the CargarGrilla
        /// methods, so the grid shows the saved changes.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {

            // The grid's Tag carries the DatosGrilla for the loaded list; when no Tag has been set
            // the double click does nothing.
            DatosGrilla dgc = (DatosGrilla)gridView1.Tag;
            if (dgc == null)
            {
                return;
            }

            ColumnView column_view = gridControl1.MainView as ColumnView;
            // The title is lowercased before matching, so a grid titled "Listado de Clientes"
            // selects the "listado de clientes" case; titles with no matching case fall to default
            // and do nothing.
            switch (dgc.Titulo.ToLower())
            {
                case "ordenes de pago(detalle de egresos)":

                    // Generadorid of the focused row is converted to decimal to load the payment
                    // header. ShowDialog is modal, so the grid reload in the next line runs only
                    // after the payments form closes.
                    DataRow row = column_view.GetDataRow(column_view.FocusedRowHandle);
                    new Formularios.frmPagos(PagosDA.HeaderSel(Convert.ToDecimal(row["Generadorid"]))).ShowDialog();
                    seleccionItemNavBar(sender, nvOrdenPagoDetalle, "e");
                    break;
                case "estados de conceptos a facturar":

                    int id = Convert.ToInt32(((ColumnView)this.gridView1).GetRowCellValue(this.gridView1.FocusedRowHandle, this.gridView1.Columns["Id_Origen"]).ToString());
                    Int16 id_modulo = Convert.ToInt16(((ColumnView)this.gridView1).GetRowCellValue(this.gridView1.FocusedRowHandle, this.gridView1.Columns["Id_Modulo_Origen"]).ToString());
                    // The whole focused DataRow is passed on, and editarConceptosAFacturar builds
                    // its entity from that row.
                    DataRow dr = gridView1.GetDataRow(gridView1.FocusedRowHandle);
                    editarConceptosAFacturar(dr);
                    break;

                case "estado de productos":

                    // The product id comes from the Id_Producto field, but the name is read by
                    // position from the grid's second column (index 1), so it depends on column
                    // order.
                    int productoid = Convert.ToInt32(((ColumnView)this.gridView1).GetRowCellValue(this.gridView1.FocusedRowHandle, this.gridView1.Columns["Id_Producto"]).ToString());
                    string nombreProducto = Convert.ToString(((ColumnView)this.gridView1).GetRowCellValue(this.gridView1.FocusedRowHandle, this.gridView1.Columns[1]).ToString());

                    DataRow dr2 = ((ColumnView)this.gridView1).GetDataRow(this.gridView1.FocusedRowHandle);
                    MessageBox.Show("Detalle de Compras y Ventas del Producto :" + nombreProducto);
                    // frmSubGrid receives a detail key and the product id as a string, and opens
                    // modally.
                    frmSubGrid frmSGP = new frmSubGrid("DetalleComprasVentasProductos", productoid.ToString());
                    frmSGP.ShowDialog();

                    break;
                case "carpetas de operaciones":

                    // In the folders list, only a double click on the facturacionManual cell
                    // toggles the manual-billing flag; a double click on any other column opens
                    // the folder popup menu instead.
                    if (column_view.FocusedColumn.FieldName== "facturacionManual")
                    {
                        string id_Carpeta2 = ((ColumnView)this.gridView1).GetRowCellValue(this.gridView1.FocusedRowHandle, this.gridView1.Columns["Carpeta"]).ToString();
                        var checkBox = ((ColumnView)this.gridView1).GetRowCellValue(
                                     ((ColumnView)this.gridView1).FocusedRowHandle, ((ColumnView)this.gridView1).Columns["facturacionManual"]).ToString();
                        var t_Facturas = ((ColumnView)this.gridView1).GetRowCellValue(
                                     ((ColumnView)this.gridView1).FocusedRowHandle, ((ColumnView)this.gridView1).Columns["t_Facturas"]).ToString();

                        // t_Facturas is read as text and converted to decimal; a folder whose
                        // total is above zero, e.g. "1500", is refused with a message, while "0"
                        // lets the toggle continue.
                        decimal t1_Facturas = Convert.ToDecimal(t_Facturas);
                        if (t1_Facturas > 0)
                        {
                            MessageBox.Show("La Carpeta Seleccionada ya posee facturas");
                            return;
                        }


                        // Only the text values "0" and "1" are toggled; a cell holding any other
                        // text falls through without a message.
                        if (checkBox == "0" ||checkBox == "1" )
                        {
                            // Only Yes applies the change; No and Cancel both leave the flag as it
                            // was.
                            DialogResult confirmacion = MessageBox.Show("¿Confirma el cambio de estado?", "¿?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                            if (confirmacion == DialogResult.Yes)
                            {
                                // Flips the flag: "1" becomes "0" and "0" becomes "1", and the new
                                // value is converted to int for the update.
                                if (checkBox == "1")
                                {
                                    checkBox = "0";
                                }
                                else
                                {
                                    checkBox = "1";
                                }


                                CarpetasDA.updateCarpetasMarcadasFacturada(
                                    new Carpetas
                                    {
                                        Carpeta = id_Carpeta2,
                                        facturacionManual = Convert.ToInt32(checkBox)
                                    });

                                // Reloads the folders list so the new flag value is shown.
                                seleccionItemNavBar(sender, nvCarpetas, "e");
                            }



                        }
                    }
                    else
                    {
                        // The popup point is the cursor's screen position minus the form's Left
                        // and Top, then mapped through PointToScreen.
                        popupMenuCarpetasdeOperaciones.ShowPopup(this.PointToScreen(new System.Drawing.Point(MousePosition.X - this.Left, MousePosition.Y - this.Top)));
                    }


                    break;
                // Clients and providers share EditarAgente; which kind is edited comes from
                // rpClientes.Tag, not from this title.
                case "listado de clientes":
                    EditarAgente();
                    break;
                case "listado de proveedores":
                    EditarAgente();
                    break;
                case "articulos en carpetas":
                    // The invoice number is read as text and passed to frmSubGrid together with
                    // the detail key.
                    string factura_number = ((ColumnView)this.gridView1).GetRowCellValue(
                                     ((ColumnView)this.gridView1).FocusedRowHandle, ((ColumnView)this.gridView1).Columns["FacturaNumero"]).ToString();
                    MessageBox.Show("Detalle de Factura Nro:" + factura_number);
                    frmSubGrid frmSG = new frmSubGrid("RelacionCuentasCentrodeCostos", factura_number);
                    frmSG.ShowDialog();

                    break;

                case "conciliacion de bancos":
                    int NAsientoPort = Convert.ToInt32(((ColumnView)this.gridView1).GetRowCellValue(this.gridView1.FocusedRowHandle, this.gridView1.Columns["N_AsientoPort"]).ToString());
                    DateTime FechaAsiento = Convert.ToDateTime(((ColumnView)this.gridView1).GetRowCellValue(this.gridView1.FocusedRowHandle, this.gridView1.Columns["FechaAsiento"]).ToString());
                    // The focused row object is cast straight to MovimientosBancarios, so this
                    // case needs the grid bound to those objects; a different row type throws
                    // InvalidCastException.
                    MovimientosBancarios movbanc = (MovimientosBancarios)this.gridView1.GetFocusedRow();
                    editarAsientoBanco(movbanc);

                    break;
                case "Pedidos de Fondo":
                        


                break;
                case "recibos de venta":
                    // Receipts open a context menu at the cursor rather than an editor, using the
                    // same point calculation as the folders menu.
                    popupMenuRecibos.ShowPopup(this.PointToScreen(new Point(MousePosition.X - this.Left, MousePosition.Y - this.Top)));

                    break;
                case "cheques de terceros":
                    // GeneradorId is passed to the cheque editor; a value of 0 there would start a
                    // new cheque instead of loading one.
                    int gen = Convert.ToInt32(((ColumnView)this.gridView1).GetRowCellValue(this.gridView1.FocusedRowHandle, this.gridView1.Columns["GeneradorId"]).ToString());
                    editarChequeTerceros(gen, e);
                    break;
                case "rendiciones de gastos":
                    // The focused row is cast to Rendicion_Cabecera. The progress bar is hidden
                    // before the demo-access check, so it is hidden even when the check fails and
                    // nothing opens.
                    Rendicion_Cabecera row_detalle = (Rendicion_Cabecera)this.gridView1.GetFocusedRow();
                    marqueeProgressBarControl1.Visible = false;
                    if (!General.ComprobarAccesoModulosDemo()) return;
                    frmRendicion frm_rendicion = new frmRendicion(row_detalle);
                    if (frm_rendicion.ShowDialog() == DialogResult.OK)
                    {
                        // Only an OK result from the expense-report form reloads the list, through
                        // the nvOrdenPagoConfirmadas item with the "Editar" flag.
                        seleccionItemNavBar(sender, nvOrdenPagoConfirmadas, "Editar");
                    }
                    break;
                
                case "presupuestos de seguimiento":
                    // The row's Id becomes the only command-line argument of the external tracking
                    // program.
                    int rendicionID = Convert.ToInt32(((ColumnView)this.gridView1).GetRowCellValue(this.gridView1.FocusedRowHandle, this.gridView1.Columns["Id"]).ToString());

                    //************   SEGUIMIENTO *****************

                    // The path is resolved under Program Files (x86), not under local application
                    // data: the folder %ProgramFiles(x86)% names. Process.Start throws if the
                    // executable is not there.
                    string localAppData = Environment.GetEnvironmentVariable("ProgramFiles(x86)") ?? Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86);
                    string exec_dir_full_path = Path.Combine(localAppData, "Alpha 2000\\SeguimientoAlpha\\Seguimiento.exe");
                    // Process.Start returns without waiting, so the main form does not reload or
                    // block while the tracking program runs.
                    System.Diagnostics.Process.Start(exec_dir_full_path,  rendicionID.ToString());
                    break;
                case "liquidacion carpetas":
                    ColumnView column_view5 = gridControl1.MainView as ColumnView;
                    int idLiquidacion = Convert.ToInt32(((ColumnView)this.gridView1).GetRowCellValue(this.gridView1.FocusedRowHandle, this.gridView1.Columns["Generadorid"]).ToString());

                    var datos = new Liquidaciones_Header();
                    // The header is read first only to check that it exists; frmLiquidacion then
                    // gets the id, not the header read here, and nothing opens when no header is
                    // found.
                    datos = Liquidaciones_HeaderDA.selectById(idLiquidacion);
                    if (datos != null)
                    {
                        frmLiquidacion frmLiq = new frmLiquidacion(idLiquidacion);
                        frmLiq.ShowDialog();
                    }
                    break;
                case "cuentas contables":
                    ColumnView column_view2 = gridControl1.MainView as ColumnView;
                    // Generadorid of the focused account goes to the account editor, which shows
                    // it editable with the save button.
                    int genId = Convert.ToInt32(((ColumnView)this.gridView1).GetRowCellValue(this.gridView1.FocusedRowHandle, this.gridView1.Columns["Generadorid"]).ToString());
                    editarCuentaContable(genId, e);
                    break;
                case "ingreso manual":
                    ColumnView column_view3 = gridControl1.MainView as ColumnView;
                    // The manual-entry list is read through the lowercase field name generadorid,
                    // which eliminarCarpetaManual's caller uses as well.
                    int genId2 = Convert.ToInt32(((ColumnView)this.gridView1).GetRowCellValue(this.gridView1.FocusedRowHandle, this.gridView1.Columns["generadorid"]).ToString());
                    editarCarpetaManual(genId2, e);
                    break;
                default:
                    break;


            }
        }

        /// <summary>
        /// Opens the agent form for the focused row. On OK it reloads the list for the agent kind
        /// taken from rpClientes.Tag: clients, providers or agents. Any other kind, or a result
        /// other than OK, reloads nothing.
        /// </summary>
        private void EditarAgente()
        {
            // Generadorid is converted straight from the cell object, without the ToString step
            // the other branches use.
            var id = Convert.ToInt32(((ColumnView)gridView1).GetRowCellValue(this.gridView1.FocusedRowHandle, gridView1.Columns["Generadorid"]));
            marqueeProgressBarControl1.Visible = false;
            Formularios.TipoAgente tipo = (Formularios.TipoAgente)rpClientes.Tag;
            var ent_agente = DA.AgentesDA.BuscarAgente(id);

            Formularios.frmAgentes agente = new Formularios.frmAgentes(ent_agente, tipo);
            if (agente.ShowDialog() == DialogResult.OK)
            {
                if(tipo ==Formularios.TipoAgente.Cliente)
                {
                    CargarGrillaListadoClientes("Listado de Clientes");
                }
                else if (tipo == Formularios.TipoAgente.Proveedor)
                {
                    CargarGrillaListadoProveedores("Listado de Proveedores");
                }
                else if(tipo == Formularios.TipoAgente.Agente)
                {
                    CargarGrillaListadoAgentes("Agentes");
                }

            }

        }

        /// <summary>
        /// Shows the folder-concept editor for a row of the concepts list. The popup is set to stay
        /// open on lost focus and outside clicks, so only its close button dismisses it. When the
        /// loaded concept has an empty Carpeta, nothing is shown.
        /// </summary>
        private void editarConceptosAFacturar(DataRow dr)
        {
            this.popupControlContainer4.CloseOnLostFocus = false;
            this.popupControlContainer4.CloseOnOuterMouseClick = false;
            this.popupControlContainer4.ShowCloseButton = true;


            // The loaded entity is kept in _carpetaConceptos, where other handlers on this form
            // can reach it after the popup opens.
            _carpetaConceptos = CarpetaConceptosDA.loadCarpetaConceptos(dr);
            string carpeta = _carpetaConceptos.Carpeta;
            if (carpeta != String.Empty)
            {
                Entities.CarpetaConceptos carpeta2 = new Entities.CarpetaConceptos();
                // The property grid is bound to a copy made with Clone, not to _carpetaConceptos
                // itself.
                carpeta2 = (Entities.CarpetaConceptos)_carpetaConceptos.Clone();

                pgConceptoCarpeta.SelectedObject = carpeta2;

                // Looks for a manual-billing record keyed by folder, origin module and origin id.
                // Finding one marks the copy with FacturacionManual 1; no record gives 0.
                _conceptosCarpetaFacturacionManual = ConceptosCarpetaFacturacionManualDA.selectById(
                        _carpetaConceptos.Carpeta,
                        _carpetaConceptos.Id_Modulo_Origen,
                        _carpetaConceptos.Id_Origen
                    );

                if (_conceptosCarpetaFacturacionManual != null)
                {
                    // ya tiene algo cargado
                    carpeta2.FacturacionManual = 1;
                }
                else
                {

                    carpeta2.FacturacionManual = 0;
                }

                // A null FechaFacturado means the concept has not been invoiced yet. In that case
                // editorRow15 and editorRow18 are shown and enabled and the observations are
                // writable; once invoiced, both rows are hidden and disabled and the observations
                // become read-only.
                if (_carpetaConceptos.FechaFacturado == null)
                {
                    editorRow15.Enabled = true;
                    editorRow15.Visible = true;
                    editorRow18.Enabled = true;
                    editorRow18.Visible = true;
                    pgConceptoCarpeta.GetRowByFieldName("FacturaObservaciones").Properties.ReadOnly = false;
                }
                else
                {

                    editorRow15.Visible = false;
                    editorRow15.Enabled = false;

                    editorRow18.Visible = false;
                    editorRow18.Enabled = false;
                    pgConceptoCarpeta.GetRowByFieldName("FacturaObservaciones").Properties.ReadOnly = true;

                }


                // The check editor stores 1 when checked and 0 when unchecked, matching the
                // integer FacturacionManual flag it edits in editorRow15.
                repositoryItemCheckEdit2.ValueChecked = 1;
                repositoryItemCheckEdit2.ValueUnchecked = 0;
                editorRow15.Properties.RowEdit = this.repositoryItemCheckEdit2;
                this.popupControlContainer4.ShowPopup(this.PointToScreen(new System.Drawing.Point
                        (MousePosition.X, MousePosition.Y)));

            }


        }

        /// <summary>
        /// Opens the third-party cheque editor. A nonzero generadorid loads the cheque with
        /// selectOne; 0 keeps a fresh Cheques_de_terceros with GeneradorId 0 for a new cheque. The
        /// result is kept in _cheques_de_terceros and bound to pgChequesTerceros.
        /// </summary>
        private void editarChequeTerceros(int generadorid, EventArgs e)
        {
            this.popupControlContainer2.CloseOnLostFocus = false;
            this.popupControlContainer2.CloseOnOuterMouseClick = false;
            this.popupControlContainer2.ShowCloseButton = true;


            _cheques_de_terceros = new Cheques_de_terceros();
            if (generadorid!=0)
            {
                _cheques_de_terceros = Cheques_de_tercerosDA.selectOne(generadorid);
            }
            else
            {
                _cheques_de_terceros.GeneradorId = 0;
            }
            pgChequesTerceros.SelectedObject = _cheques_de_terceros;

            this.popupControlContainer2.ShowPopup(this.PointToScreen(new System.Drawing.Point
                        (MousePosition.X, MousePosition.Y)));

        }

        /// <summary>
        /// Opens the account editor in edit mode. It loads the account into the cuenta field, or
        /// builds a new one when generadorid is 0, binds it, attaches lookup editors, shows the
        /// popup, and leaves the grid editable with the save button visible and the delete button
        /// hidden.
        /// </summary>
        private void editarCuentaContable(int generadorid, EventArgs e)
        {
            this.popupControlContainer5.CloseOnLostFocus = false;
            this.popupControlContainer5.CloseOnOuterMouseClick = false;
            this.popupControlContainer5.ShowCloseButton = true;


            cuenta = new Cuentas();
            if (generadorid != 0)
            {
                cuenta = CuentasDA.selectById(generadorid);
            }
            else
            {
                // A new account starts with id 0, the current company from Program.IdEmpresa,
                // Imputable "Si", Nivel 6, esMonetaria "0" and IdCapitulo 1.
                cuenta.Generadorid = 0;
                cuenta.Id_Empresa = Program.IdEmpresa;
                cuenta.Imputable = "Si";
                cuenta.Nivel =6;
                cuenta.esMonetaria = "0";
                cuenta.IdCapitulo = 1;
            }

            // Each lookup is built by configurarColumEditLU from a source key, registered in the
            // grid's RepositoryItems, and then assigned to its row: Sumarizaen uses
            // "Cuentasnumero" and Imputable uses "OpcionBooleana".
            var rCuentasNumero = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();

            configurarColumEditLU(rCuentasNumero, "Cuentasnumero");

            this.pgCuentasContables.RepositoryItems.Add(rCuentasNumero);
            this.pgCuentasContables.SelectedObject = cuenta;
            this.pgCuentasContables.GetRowByFieldName("Sumarizaen").Properties.RowEdit = rCuentasNumero;

            var rOpcionBooleana = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();

            configurarColumEditLU(rOpcionBooleana, "OpcionBooleana");

            this.pgCuentasContables.RepositoryItems.Add(rOpcionBooleana);
            this.pgCuentasContables.SelectedObject = cuenta;
            this.pgCuentasContables.GetRowByFieldName("Imputable").Properties.RowEdit = rOpcionBooleana;


            // IdCapitulo gets its lookup from the "capitulo" source and esMonetaria from
            // "OpcionBooleana01", each added to RepositoryItems the same way.
            var rCapitulo = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            configurarColumEditLU(rCapitulo, "capitulo");
            this.pgCuentasContables.SelectedObject = cuenta;

            this.pgCuentasContables.RepositoryItems.Add(rCapitulo);
            this.pgCuentasContables.GetRowByFieldName("IdCapitulo").Properties.RowEdit = rCapitulo;

            var xxxxxx = this.pgCuentasContables.GetRowByFieldName("Imputable");
            var rOpcionBooleana01 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();

            configurarColumEditLU(rOpcionBooleana01, "OpcionBooleana01");

            this.pgCuentasContables.RepositoryItems.Add(rOpcionBooleana01);
            this.pgCuentasContables.SelectedObject = cuenta;
            this.pgCuentasContables.GetRowByFieldName("esMonetaria").Properties.RowEdit = rOpcionBooleana01;

            // The container is moved to the grid's Left and Top, but ShowPopup is then given the
            // cursor position.
            this.popupControlContainer5.Left = this.gridControl1.Left;
            this.popupControlContainer5.Top = this.gridControl1.Top;
            this.popupControlContainer5.ShowPopup(this.PointToScreen(new System.Drawing.Point
                    (MousePosition.X, MousePosition.Y)));


            // The editable state and the button visibility are set last; eliminarCuentaContable
            // depends on this, because it calls this method and then reverses these three
            // settings.
            this.pgCuentasContables.OptionsBehavior.Editable = true;

            this.sbCuentasContablesGrabar.Visible = true;
            this.sbCuentaContableEliminar.Visible = false;


        }

        /// <summary>
        /// Opens the manual-folder editor in edit mode. It loads the record with
        /// Carpetas_ManualesDA.selectById, or builds a new one with id 0 and the current company,
        /// keeps it in carpeta_Manual and binds it to pgCarpetasManuales.
        /// </summary>
        private void editarCarpetaManual(int generadorid, EventArgs e)
        {
            this.popupControlContainer1.CloseOnLostFocus = false;
            this.popupControlContainer1.CloseOnOuterMouseClick = false;
            this.popupControlContainer1.ShowCloseButton = true;


            carpeta_Manual = new Carpetas_Manuales();
            if (generadorid != 0)
            {
                carpeta_Manual = Carpetas_ManualesDA.selectById(generadorid);
            }
            else
            {
                carpeta_Manual.generadorid = 0;
                carpeta_Manual.IdEmpresa = Program.IdEmpresa;
            }

            // Id_Cliente and Id_Cliente_Factura both use lookups from the "clientes" source, and
            // IdOperacionRelacionada uses "carpetas". Carpeta and IdOperacionRelacionada are made
            // writable.
            var repositoryItemLookUpEditTipo = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            configurarColumEditLU(repositoryItemLookUpEditTipo, "clientes");
            this.pgCarpetasManuales.RepositoryItems.Add(repositoryItemLookUpEditTipo);
            this.pgCarpetasManuales.SelectedObject = carpeta_Manual;
            this.pgCarpetasManuales.GetRowByFieldName("Id_Cliente").Properties.RowEdit = repositoryItemLookUpEditTipo;
            this.pgCarpetasManuales.GetRowByFieldName("Carpeta").Properties.ReadOnly = false;


            var repositoryItemLookUpEditTipo2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            configurarColumEditLU(repositoryItemLookUpEditTipo2, "carpetas");
            this.pgCarpetasManuales.RepositoryItems.Add(repositoryItemLookUpEditTipo2);
            this.pgCarpetasManuales.SelectedObject = carpeta_Manual;
            this.pgCarpetasManuales.GetRowByFieldName("IdOperacionRelacionada").Properties.RowEdit = repositoryItemLookUpEditTipo2;
            this.pgCarpetasManuales.GetRowByFieldName("IdOperacionRelacionada").Properties.ReadOnly = false;


            var repositoryItemLookUpEditTipoClienteFac = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            configurarColumEditLU(repositoryItemLookUpEditTipoClienteFac, "clientes");
            this.pgCarpetasManuales.RepositoryItems.Add(repositoryItemLookUpEditTipoClienteFac);
            this.pgCarpetasManuales.SelectedObject = carpeta_Manual;
            this.pgCarpetasManuales.GetRowByFieldName("Id_Cliente_Factura").Properties.RowEdit = repositoryItemLookUpEditTipoClienteFac;


            // The IdOperacionRelacionada row stays visible only when Parametros.IdClienteAlpha
            // equals 1508; for every other value it is hidden.
            if (Program.Parametros.IdClienteAlpha != 1508)
            {
			    // ocupar unicamente para los clientes que lo tengan cargado y esten utilizando el nuevo sistema de Ingreso de operaciones manuales, tanto en compra y venta
                this.pgCarpetasManuales.GetRowByFieldName("IdOperacionRelacionada").Visible = false;
            }


            this.popupControlContainer1.ShowPopup(this.PointToScreen(new System.Drawing.Point
                    (MousePosition.X, MousePosition.Y)));


            // Editable grid, visible save button and hidden delete button make this the edit mode;
            // eliminarCarpetaManual sets the opposite.
            this.pgCarpetasManuales.OptionsBehavior.Editable = true;

            this.sbGuardarEdicion.Visible = true;
            this.sbEliminarEdicion.Visible = false;


        }

        /// <summary>
        /// Shows an account for deletion by first opening it in edit mode and then reversing that
        /// mode. The grid becomes read-only, save is hidden and delete is shown. The order matters:
        /// calling editarCuentaContable afterwards would switch edit mode back on.
        /// </summary>
        private void eliminarCuentaContable(int generadorid, EventArgs e)
        {

            editarCuentaContable(generadorid, e);
            this.pgCuentasContables.OptionsBehavior.Editable = false;
            this.sbCuentasContablesGrabar.Visible = false;
            this.sbCuentaContableEliminar.Visible = true;


        }

        /// <summary>
        /// Opens a manual folder read-only with the delete button shown, using the same popup as
        /// the editor. Only the Id_Cliente lookup is assigned here. The IdOperacionRelacionada and
        /// Id_Cliente_Factura rows are not configured, and the 1508 visibility rule is not applied.
        /// </summary>
        private void eliminarCarpetaManual(int generadorid, EventArgs e)
        {
            this.popupControlContainer1.CloseOnLostFocus = false;
            this.popupControlContainer1.CloseOnOuterMouseClick = false;
            this.popupControlContainer1.ShowCloseButton = true;


            carpeta_Manual = new Carpetas_Manuales();
            if (generadorid != 0)
            {
                carpeta_Manual = Carpetas_ManualesDA.selectById(generadorid);
            }
            else
            {
                carpeta_Manual.generadorid = 0;
                carpeta_Manual.IdEmpresa = Program.IdEmpresa;
            }

            var repositoryItemLookUpEditTipo = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            configurarColumEditLU(repositoryItemLookUpEditTipo, "clientes");
            this.pgCarpetasManuales.RepositoryItems.Add(repositoryItemLookUpEditTipo);
            this.pgCarpetasManuales.SelectedObject = carpeta_Manual;
            this.pgCarpetasManuales.GetRowByFieldName("Id_Cliente").Properties.RowEdit = repositoryItemLookUpEditTipo;
            this.pgCarpetasManuales.GetRowByFieldName("Carpeta").Properties.ReadOnly = false;

            this.popupControlContainer1.ShowPopup(this.PointToScreen(new System.Drawing.Point
                    (MousePosition.X, MousePosition.Y)));


            // The grid is made read-only after the popup opens, and deleting is left to
            // sbEliminarEdicion.
            this.pgCarpetasManuales.OptionsBehavior.Editable = false;

            this.sbGuardarEdicion.Visible = false;
            this.sbEliminarEdicion.Visible = true;


        }


        private void gridControl1_Click(object sender, EventArgs e)
        {

        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {

        }

        #endregion

        #region Eventos click en Menú y Botones
        /// <summary>
        /// Handles the ribbon Delete command by the name of the page group that holds the clicked
        /// link. The cast needs e.Link.LinkedObject to be a RibbonPageGroupItemLinkCollection;
        /// group names not listed here do nothing.
        /// </summary>
        private void bbiEliminar_ItemClick(object sender, ItemClickEventArgs e)
        {
            var ribbonPageGroup = ((RibbonPageGroupItemLinkCollection)e.Link.LinkedObject).PageGroup.Name;
            switch (ribbonPageGroup)
            {
                case "rpgClientesAdministracion":
                    // Agents are deleted right here after a Yes/No confirmation. Folders and
                    // accounts only open the read-only delete view.
                    var id = Convert.ToInt32(((ColumnView)gridView1).GetRowCellValue(this.gridView1.FocusedRowHandle, gridView1.Columns["Generadorid"]));
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("¿Está seguro de que quiere borrar este agente?", "¿Está seguro?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // BorrarAgente reports success as a bool: true shows a confirmation and
                        // reloads the list, false shows an error.
                        if (DA.AgentesDA.BorrarAgente(id))
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("El agente se eliminó exitosamente", "Todo OK", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // After a successful delete, the agent kind in rpClientes.Tag picks
                            // which list reloads; only Cliente and Proveedor have a reload here.
                            var isCliente = (Formularios.TipoAgente)rpClientes.Tag;
                            if (isCliente == Formularios.TipoAgente.Cliente)
                            {
                                CargarGrillaListadoClientes("Listado de Clientes");
                            }
                            else if (isCliente == Formularios.TipoAgente.Proveedor)
                            {
                                CargarGrillaListadoProveedores("Listado de Proveedores");
                            }
                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("No se pudo eliminar el agente", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    break;

                case "rpgCarpetasManualesAdministracion":
                    ColumnView column_view = gridControl1.MainView as ColumnView;
                    // The manual-folder id comes from the lowercase generadorid field, the same
                    // one the "ingreso manual" double click reads.
                    int generadorid = Convert.ToInt32(((ColumnView)gridView1).GetRowCellValue(this.gridView1.FocusedRowHandle, gridView1.Columns["generadorid"]).ToString());
                    // The ribbon's ItemClickEventArgs is passed through as the EventArgs
                    // parameter.
                    eliminarCarpetaManual(generadorid, e);
                    break;
                case "rpgCuentasAdministracion":
                    int gen = Convert.ToInt32(((ColumnView)this.gridView1).GetRowCellValue(this.gridView1.FocusedRowHandle, this.gridView1.Columns["Generadorid"]).ToString());
                    eliminarCuentaContable(gen, e);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Closes only popupControlContainer1, the manual-folder popup used by both
        /// editarCarpetaManual and eliminarCarpetaManual.
        /// </summary>
        private void sbCancelarEdicion_Click(object sender, EventArgs e)
        {
            this.popupControlContainer1.HidePopup();
        }

        #endregion
    }
}
