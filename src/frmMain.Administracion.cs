/*
 * Fills the form's shared DevExpress grid with client, supplier and agent listings, switches which
 * ribbon pages and panels are visible, and handles the ribbon Add, Save and Cancel commands for
 * the administrative catalogues. New rows are appended to in-memory lists such as _listRubro or
 * _listUsuarios with Generadorid 0. Save picks the list by the text of xtraTabPage1. In most
 * catalogues it inserts rows whose Generadorid is 0, and it stamps and updates rows flagged
 * UpdatedValue. gridView1.Tag carries a DatosGrilla whose Titulo is set by the listing loaders,
 * and the edit-time handler reads it to choose a cell editor. Load binds the branch selector and
 * then opens the main menu.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Alpha.Contable.Complementos.DA;
using Alpha.Contable.Complementos.BO;
using Alpha.Contable.Complementos.Entities;
using Alpha.Contable.Complementos.Formularios;

namespace Alpha.Contable.Complementos
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Loads the folders for the current company with the fixed extra arguments 0, empty string
        /// and 0, and binds them as the lookup's data source. It then puts the bar item's first
        /// link into edit mode so that its GridLookUpEdit exists and can open its popup.
        /// </summary>
        void propertiesCarpeta_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            List<Carpetas> list = CarpetasDA.select(Program.IdEmpresa, 0, "", 0);
            DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit riglue = (DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit)bedCarpeta.Edit;
            riglue.DataSource = list;
            DevExpress.XtraBars.BarEditItemLink link = (DevExpress.XtraBars.BarEditItemLink)bedCarpeta.Links[0];
            // ActiveEditor is only set while the link is in edit mode, so ShowEditor must run
            // before it is read.
            link.ShowEditor();
            DevExpress.XtraEditors.GridLookUpEdit lue = link.ActiveEditor as DevExpress.XtraEditors.GridLookUpEdit;
            lue.ShowPopup();
        }
        /// <summary>
        /// Rebinds gridControl1 to the supplier listing and stores a new DatosGrilla carrying the
        /// caption in the view's Tag. If the query returns null, a generic error box is shown and
        /// the grid keeps its previous data. Unlike the client and agent loaders, it leaves
        /// panelControl1 and the view options as they are.
        /// </summary>
        private void CargarGrillaListadoProveedores(string boton)
        {
            DataTable dt = BO.Reportes.getDatosListadoProveedores(Program.IdEmpresa);
            if (dt == null)
            {
                MessageBox.Show("Error");
            }
            else
            {
                gridControl1.DataSource = dt;
                gridView1.GridControl = gridControl1;
                DatosGrilla dsGrilla = new DatosGrilla();
                dsGrilla.Titulo = boton;
                gridView1.Tag = dsGrilla;
                // These names must match the columns of the DataTable returned by the query,
                // because the view creates its columns from that table.
                gridView1.Columns["Generadorid"].Visible = false;
                gridView1.Columns["Codigo"].Visible = false;
                gridView1.Columns["Tipo"].Visible = false;
                gridView1.Columns["Creadoel"].Visible = false;
                gridView1.Columns["Telefonos"].Visible = false;
                gridView1.Columns["Modificadoel"].Visible = false;
                
            }
        }
        /// <summary>
        /// Loads the agent listing and hides panelControl1 so the grid stands alone. It sets the
        /// same view options and Tag as the client loader. On a null result it shows the error box
        /// and changes nothing.
        /// </summary>
        void CargarGrillaListadoAgentes(string boton)
        {
            DataTable dt = BO.Reportes.getDatosListadoAgentes(Program.IdEmpresa);
            if (dt == null)
            {
                MessageBox.Show("Error");
            }
            else
            {
                panelControl1.Visible = false;
                gridControl1.DataSource = dt;
                gridView1.GridControl = gridControl1;

                DatosGrilla dsGrilla = new DatosGrilla();
                dsGrilla.Titulo = boton;
                gridView1.Tag = dsGrilla;

                // Removes the horizontal grid lines, shows the detail expand buttons, hides the
                // row indicator column and turns on the alternating even-row appearance.
                gridView1.OptionsView.ShowHorzLines = false;
                gridView1.OptionsView.ShowDetailButtons = true;
                gridView1.OptionsView.ShowIndicator = false;
                gridView1.OptionsView.EnableAppearanceEvenRow = true;

                // The lower-case "generadorid" here is the exact column name returned by the agent
                // query, which differs in case from the other listings.
                gridView1.Columns["generadorid"].Visible = false;
            }
        }
        /// <summary>
        /// Loads the client listing with the same panel and view settings as the agent loader. It
        /// then hides the audit and key columns, shows phones and fixed-service data, and relabels
        /// the document column.
        /// </summary>
        void CargarGrillaListadoClientes(string boton)
        {
            DataTable dt = BO.Reportes.getDatosListadoClientes(Program.IdEmpresa);
            if (dt == null)
            {
                MessageBox.Show("Error");
            }
            else
            {
                panelControl1.Visible = false;
                gridControl1.DataSource = dt;
                gridView1.GridControl = gridControl1;
                DatosGrilla dsGrilla = new DatosGrilla();
                dsGrilla.Titulo = boton;
                gridView1.Tag = dsGrilla;
                gridView1.OptionsView.ShowHorzLines = false;
                gridView1.OptionsView.ShowDetailButtons = true;
                gridView1.OptionsView.ShowIndicator = false;
                gridView1.OptionsView.EnableAppearanceEvenRow = true;
                gridView1.Columns["Generadorid"].Visible = false;
                gridView1.Columns["Codigo"].Visible = false;
                gridView1.Columns["Tipo"].Visible = false;
                gridView1.Columns["Creadoel"].Visible = false;
                gridView1.Columns["Telefonos"].Visible = true;
                gridView1.Columns["Modificadoel"].Visible = false;
                gridView1.Columns["Servicio_Fijo"].Visible = true;
                gridView1.Columns["Precio_Servicio_Fijo"].Visible = true;
                // Moves Telefonos to visible position 11 among the shown columns.
                gridView1.Columns["Telefonos"].VisibleIndex = 11;
                gridView1.Columns["Documento_Numero"].Caption = "C.U.I.T./Documento";
                // A new hyperlink editor is created on each load, so the Mails column renders its
                // values as clickable links.
                RepositoryItemHyperLinkEdit repo = new RepositoryItemHyperLinkEdit();
                gridView1.Columns["Mails"].ColumnEdit = repo;
                
            }
        }

        private void statusStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }
        /// <summary>
        /// Always shows panelControl2. If the tracking database exists, it sets
        /// Program.UsaSeguimiento to true; nothing here resets it to false, so once set it stays
        /// set. If the requested page is already visible, only the three report-parameter groups
        /// are hidden.
        /// </summary>
        void VisibilidadTab(DevExpress.XtraBars.Ribbon.RibbonPage Pagina)
        {
            
            panelControl2.Visible = true;
            if (SeguimientoDA.ExisteBase())
            {
                //Si existe base seguimiento
                Program.UsaSeguimiento = true;
            }
            // The tracking budgets nav group is hidden only while tracking is off.
            if (Program.UsaSeguimiento == false)
            {
                nvgPresupuestosSeguimiento.Visible = false;
            }
            if (Pagina.Visible)
            {
                rpgInformesParametros.Visible = false;
                rpgInformesParametros2.Visible = false;
                rpgInformesParametrosFecha.Visible = false;
            }
            else
            {
                rpGrupos.Visible = false;
                // Every page of both ribbons is hidden first. Pagina may belong to one of these
                // collections, so Pagina.Visible must be set after the loops or it would be hidden
                // again.
                foreach (DevExpress.XtraBars.Ribbon.RibbonPage rp in ribbonControl1.Pages)
                {
                    rp.Visible = false;
                }
                foreach (DevExpress.XtraBars.Ribbon.RibbonPage rp in Detalle.Pages)
                {
                    rp.Visible = false;
                }
                Detalle.Visible = true;
                Pagina.Visible = true;
                rpgInformesParametros.Visible = false;
                rpgInformesParametros2.Visible = false;
                rpgInformesParametrosFecha.Visible = false;

            }
        }
        private void ribbonControl1_ShowCustomizationMenu(object sender, DevExpress.XtraBars.Ribbon.RibbonCustomizationMenuEventArgs e)
        {
            // Stops the ribbon's right-click customization menu from appearing.
            e.ShowCustomizationMenu = false;
        }
        /// <summary>
        /// Saves the catalogue shown in xtraTabPage1 by walking its bound list and calling the
        /// matching data-access insert or update for each row.
        /// </summary>
        void cmdGuardar_Click(object sender, EventArgs e)
        {
            // Moves focus off the grid so that an open cell editor is closed and its value is
            // posted to the bound object before the lists are read.
            ribbonControl1.Focus();

            // Any tab text without a case returns immediately, so no success message is shown.
            // Cases other than the two closure cases end by calling seleccionItemNavBar with "e"
            // on their navigation item.
            switch (xtraTabPage1.Text)
            {
                case "Cierres Programados":
                    // Every programmed closure is updated on each save, changed or not, and none
                    // is inserted.
                    foreach (CierresMensuales ri in _listCierresProgramados)
                    {
                        CierresMensualesDA.update(ri);
                    }
                    break;
                case "Cierres Manuales":
                    foreach (CierresMensualesDefinidos ri in _listCierresManuales)
                    {
                        CierresMensualesDefinidosDA.update(ri);
                    }
                    break;

                case "Regimen IG":
                    foreach (Regimen_IG ri in _listRegimen_IG)
                    {
                        // Rows with Generadorid 0 were added by the Add command and are new.
                        // Existing rows are written only when UpdatedValue is set, and then
                        // Modificadopor is stored as the user id in string form.
                        if (ri.Generadorid == 0)
                        {
                            Regimen_IGDA.insert(ri);
                        }
                        else
                            if (ri.UpdatedValue == true)
                            {
                                ri.Modificadopor = Convert.ToString(Program.IdUsuario);
                                ri.Modificadoel = DateTime.Now;
                                Regimen_IGDA.update(ri);
                            }
                    }
                    seleccionItemNavBar(sender, nvRegimen_IG, "e");
                    break;
                case "Grupos de Usuarios":
                    foreach (Grupos gr in _listGrupos)
                    {
                        if (gr.Generadorid == 0)
                        {
                            GruposDA.insert(gr);
                        }
                        else
                            if (gr.UpdatedValue == true)
                            {
                                gr.Modificadopor = Program.IdUsuario;
                                gr.Modificadoel = DateTime.Now;
                                GruposDA.update(gr);
                            }
                    }
                    seleccionItemNavBar(sender, nvGruposdeUsuarios, "e");
                    break;
                case "Conciliacion General":

                    // Only updates flagged rows; this tab never inserts.
                    foreach (Conciliacion Concil in _listConciliacion)
                    {
                        Conciliacion c = Concil;
                        if (c.UpdatedValue)
                        {
                            ConciliacionDA.update(c);
                        }
                    }
                    seleccionItemNavBar(sender, nvConciliacion, "e");
                    break;
                case "Conciliacion de Bancos":
                    // For each flagged bank movement, builds a Conciliacion from its origin, id
                    // and reconciled flag, uses the movement's FechaAsiento as Salida_Fecha and
                    // clears Rendicion_Ref. It saves that object through ConciliacionDA.
                    foreach (MovimientosBancarios Concil in _listMovimientosc)
                    {
                        if (Concil.UpdatedValue)
                        {
                            Conciliacion c = new Conciliacion();
                            c.Origen = Concil.Origen;
                            c.Generadorid = Concil.GeneradorID;
                            c.Conciliado = Concil.Conciliado;
                            c.Salida_Fecha = Concil.FechaAsiento;
                            c.Rendicion_Ref = string.Empty;
                            ConciliacionDA.update(c);
                        }

                    }
                    seleccionItemNavBar(sender, nvConciliacionBancaria, "e");
                    break;
                case "Cuentas Contables":
                    foreach (Cuentas cu in _listCuentas)
                    {
                        // The same pattern as the other catalogues: insert when Generadorid is 0,
                        // otherwise stamp the modification time and user, then update only the
                        // flagged rows.
                        if (cu.Generadorid == 0)
                        {
                            CuentasDA.insert(cu);
                        }
                        else
                            if (cu.UpdatedValue == true)
                            {
                                cu.Modificadoel = DateTime.Now;
                                cu.Modificadopor = Program.IdUsuario;
                                CuentasDA.update(cu);
                            }
                    }
                    seleccionItemNavBar(sender, nvCuentas, "e");
                    break;
                case "Centros de Costos":
                    foreach (CentrodeCostos cc in _listCentrodeCostos)
                    {
                        // Unlike the other catalogues, existing cost centres are updated on every
                        // save without checking UpdatedValue, and no audit fields are stamped.
                        if (cc.Generadorid == 0)
                        {
                            CentrodeCostosDA.insert(cc);
                        }
                        else
                        {
                            CentrodeCostosDA.update(cc);
                        }
                    }
                    seleccionItemNavBar(sender, nvCentrosdeCostos, "e");
                    break;
                case "Sub-Division":
                    foreach (SubDivision cu in _listSubDivision)
                    {
                        if (cu.Generadorid == 0)
                        {
                            SubDivisionDA.insert(cu);
                        }
                        else
                            if (cu.UpdatedValue == true)
                            {
                                cu.Modificadoel = DateTime.Now;
                                cu.Modificadopor = Program.IdUsuario;
                                SubDivisionDA.update(cu);
                            }
                    }
                    seleccionItemNavBar(sender, nvSubDivision, "e");
                    break;
                case "Sub-Rubro":
                    foreach (SubRubro cu in _listSubRubro)
                    {
                        if (cu.Generadorid == 0)
                        {
                            SubRubroDA.insert(cu);
                        }
                        else
                            if (cu.UpdatedValue == true)
                            {
                                cu.Modificadoel = DateTime.Now;
                                cu.Modificadopor = Program.IdUsuario;
                                SubRubroDA.update(cu);
                            }
                    }
                    seleccionItemNavBar(sender, nvSubRubro, "e");
                    break;
                case "Rubro":
                    foreach (Rubro cu in _listRubro)
                    {
                        if (cu.Generadorid == 0)
                        {
                            RubroDA.insert(cu);
                        }
                        else
                            if (cu.UpdatedValue == true)
                            {
                                cu.Modificadoel = DateTime.Now;
                                cu.Modificadopor = Program.IdUsuario;
                                RubroDA.update(cu);
                            }
                    }
                    seleccionItemNavBar(sender, nvRubro, "e");
                    break;
                case "Division":
                    foreach (Division cu in _listDivision)
                    {
                        if (cu.Generadorid == 0)
                        {
                            DivisionDA.insert(cu);
                        }
                        else
                            if (cu.UpdatedValue == true)
                            {
                                cu.Modificadoel = DateTime.Now;
                                cu.Modificadopor = Program.IdUsuario;
                                DivisionDA.update(cu);
                            }
                    }
                    seleccionItemNavBar(sender, nvDivision, "e");
                    break;
                case "Usuarios del Sistema":
                    // New users, those with Generadorid 0, are inserted; existing users are
                    // stamped and updated only when flagged.
                    foreach (Usuarios us in _listUsuarios)
                    {
                        if (us.Generadorid == 0)
                        {
                            UsuariosDA.insert(us);
                        }
                        else
                            if (us.UpdatedValue == true)
                            {
                                us.Modificadoel = DateTime.Now;
                                us.Modificadopor = Program.IdUsuario;
                                UsuariosDA.update(us);
                            }
                    }
                    seleccionItemNavBar(sender, nvUsuarios, "e");
                    break;
                default:
                    return;
            }
            // Reached only after a matched case, because the default case returns first.
            MensajeGrabacionOk(sender);
        }
        private void Opciones_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Binds the branch list to the selector and selects the current branch as a four-digit
        /// zero-padded string; for example, branch 7 becomes "0007". The change handler is attached
        /// only after that assignment, so the initial value does not trigger it. The form then
        /// shows the report page and switches to the main menu, which calls VisibilidadTab again
        /// for rpPrincipal.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            repositoryBbiSucursal.DataSource = Alpha.Contable.Complementos.DA.OtrosDA.GetSucursales();
            bbiSucursal.EditValue = Program.Sucursal.ToString().PadLeft(4,'0');
            bbiSucursal.EditValueChanged += new EventHandler(bbiSucursal_EditValueChanged);

            VisibilidadTab(rpInformes);
            MuestraTabs("Menu Principal");
        }

        private void bbiSucursal_EditValueChanged(object sender, EventArgs e)
        {
            // Converts the selected value back to the branch number; "0007" becomes 7. A
            // non-numeric value would make int.Parse throw.
            Program.Sucursal = int.Parse((string)bbiSucursal.EditValue);
        }

        private void xtraTabControl1_Click(object sender, EventArgs e)
        {
            // Passes the caption of the selected tab page to MuestraTabs.
            MuestraTabs(((DevExpress.XtraTab.XtraTabControl)sender).SelectedTabPage.Text);
        }

        /// <summary>
        /// Both branches select xtraTabPage1, but only "Menu Principal" shows panelControl1 and the
        /// main ribbon page. panelControl2 is then placed right after panelControl1 when it is
        /// visible; for example, a panel 220 wide puts panelControl2.Left at 220. When
        /// panelControl1 is hidden, panelControl2 moves to the left edge.
        /// </summary>
        private void MuestraTabs(string menu)
        {
            switch (menu)
            {
                case "Menu Principal":
                    panelControl1.Visible = true;
                    VisibilidadTab(rpPrincipal);
                    xtraTabControl1.SelectedTabPage = (xtraTabPage1);
                    break;
                default:
                    xtraTabControl1.SelectedTabPage = xtraTabPage1;
                    break;
            }
            if (panelControl1.Visible == false)
            {
                panelControl2.Left = 0;
            }
            else
            {
                panelControl2.Left = panelControl1.Width;
            }
        }
        private void gridView1_CustomRowCellEditForEditing(object sender, CustomRowCellEditEventArgs e)
        {
            // Grids loaded without a DatosGrilla in Tag are skipped by the null check that
            // follows.
            DatosGrilla dgf = (DatosGrilla)gridView1.Tag;

            if (dgf == null) return;
            // Only the Dias column of the programmed-closures grid gets the trackbar editor; every
            // other cell keeps its default editor.
            if (e.Column.FieldName == "Dias" && (string)dgf.Titulo=="Cierres Programados")
               e.RepositoryItem = repositoryItemTrackBar1;
        }

        private void cargar_Tablero()
        {
            // Loads all MatrizIva rows and returns early when the call yields null.
            List<MatrizIva> lMatrizIva = MatrizIvaDA.selectAll();
            if (lMatrizIva == null) return;

        
        }

        void MensajeGrabacionOk(object sender)
        {
            // Creates a new non-balloon tooltip on each call and shows the success text at the
            // ribbon's top-left corner for 2500 milliseconds.
            ToolTip toolTip1 = new ToolTip();
            toolTip1.IsBalloon = false;
            toolTip1.ToolTipIcon = ToolTipIcon.Info;
            toolTip1.ToolTipTitle = "Grabacion Exitosa.";
            toolTip1.UseAnimation = false;
            toolTip1.Show("Se grabo con exito el registro seleccionado.", ribbonControl1, 0, 0, 2500);
        }

        private void bbiSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Runs the same save as the Save button.
            cmdGuardar_Click(sender, e);
        }

        private void bbiSaveExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The return to the main menu happens even when the save matched no tab and saved
            // nothing.
            cmdGuardar_Click(sender, e);
            bbiCancel_ItemClick(sender, e);
        }

        private void bbiCancel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only switches back to the main menu; the in-memory lists and their pending changes
            // are left as they are.
            MuestraTabs("Menu Principal");
        }

        /// <summary>
        /// Makes the grid editable and then acts on the name of the ribbon page group that owns the
        /// clicked link. After the switch, it refreshes the grid and focuses the last row, RowCount
        /// - 1, so a row just appended to a bound list becomes the current row.
        /// </summary>
        private void bbiAgregar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView1.OptionsBehavior.Editable = true;
            switch (e.Link.LinkedObject.PageGroup.Name)
            {
                case "rpgClientesAdministracion":

                    marqueeProgressBarControl1.Visible = false;
                    // If the demo access check fails, the method returns before the final refresh
                    // and row focus.
                    if (!General.ComprobarAccesoModulosDemo())
                        return;

                    // rpClientes.Tag decides which agent type the dialog edits. After an OK
                    // result, only the listing for that type is reloaded.
                    TipoAgente tipoAgente = (TipoAgente)rpClientes.Tag;
                    frmAgentes f = new frmAgentes(null, tipoAgente);
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        if (tipoAgente == TipoAgente.Cliente)
                        {
                            CargarGrillaListadoClientes("Listado de Clientes");
                        }
                        else if (tipoAgente == TipoAgente.Proveedor)
                        {
                            CargarGrillaListadoProveedores("Listado de Proveedores");
                        }
                        else if (tipoAgente == TipoAgente.Agente)
                        {
                            CargarGrillaListadoAgentes("Agentes");
                        }
                    }
                    break;
                case "rpgUsuariosAdministracion":
                    // Generadorid 0 marks the row as new, so the next save inserts it. The
                    // creation and modification audit fields start as the current user and time.
                    Usuarios u = new Usuarios();
                    u.Generadorid = 0;
                    u.Creadopor = Program.IdUsuario;
                    u.Creadoel = DateTime.Now;
                    u.Modificadopor =Program.IdUsuario;
                    u.Modificadoel = DateTime.Now;

                    _listUsuarios.Add(u);
                    break;
                case "rpgCentrosdeCostosAdministracion":
                    // Only the id and the percentage are preset; cost centres carry no audit
                    // fields here.
                    CentrodeCostos cc = new CentrodeCostos();
                    cc.Generadorid = 0;
                    cc.IngresoPorcentual = 0;
                    _listCentrodeCostos.Add(cc);
                    break;
                case "rpgGruposAdministracion":
                    Grupos gr = new Grupos();
                    gr.Generadorid = 0;
                    gr.Creadopor = Program.IdUsuario;
                    gr.Creadoel = DateTime.Now;
                    gr.Modificadopor = Program.IdUsuario;
                    gr.Modificadoel = DateTime.Now;
                    _listGrupos.Add(gr);
                    break;
                case "rpgLiquidacionCarpetasAdministracion":
                    DevExpress.XtraGrid.Views.Base.ColumnView view = this.gridControl1.MainView as DevExpress.XtraGrid.Views.Base.ColumnView;
                    int id = 0;
                    // Opens the settlement dialog with id 0 and refreshes the view once it closes.
                    frmLiquidacion cp = new frmLiquidacion(id);
                    cp.ShowDialog();

                    bbiRefrescar_ItemClick(sender, e);
                    break;
                case "rpgCuentasAdministracion":
                    // Editing is turned off again because accounts are edited through
                    // editarCuentaContable with id 0 rather than in the grid.
                    gridView1.OptionsBehavior.Editable = false;
                    editarCuentaContable(0, e);
                    break;
                case "rpgRegimen_IGAdministracion":
                    // As in the save branch, the audit user is stored as a string. The grid is
                    // refreshed and focused here as well as after the switch.
                    Regimen_IG oRegimen_IG = new Regimen_IG();
                    oRegimen_IG.Generadorid = 0;
                    oRegimen_IG.Creadoel = DateTime.Now;
                    oRegimen_IG.Creadopor = Convert.ToString(Program.IdUsuario);
                    oRegimen_IG.Modificadopor = Convert.ToString(Program.IdUsuario);
                    oRegimen_IG.Modificadoel = DateTime.Now;
                    _listRegimen_IG.Add(oRegimen_IG);
                    gridView1.RefreshData();
                    gridView1.Focus();
                    break;
                case "rpgDivisionAdministracion":
                    // New divisions default to IdCapitulo 1.
                    Division oDivision = new Division();
                    oDivision.Generadorid = 0;
                    oDivision.Creadoel = DateTime.Now;
                    oDivision.Creadopor = Program.IdUsuario;
                    oDivision.Modificadopor = Program.IdUsuario;
                    oDivision.Modificadoel = DateTime.Now;
                    oDivision.IdCapitulo = 1;
                    _listDivision.Add(oDivision);
                    break;
                case "rpgSubDivisionAdministracion":
                    SubDivision oSubDivision = new SubDivision();
                    oSubDivision.Generadorid = 0;
                    oSubDivision.Creadoel = DateTime.Now;
                    oSubDivision.Creadopor = Program.IdUsuario;
                    oSubDivision.Modificadopor = Program.IdUsuario;
                    oSubDivision.Modificadoel = DateTime.Now;
                    oSubDivision.IdDivision = 1;
                    _listSubDivision.Add(oSubDivision);
                    break;
                case "rpgRubrosAdministracion":
                    // New rubros default to chapter 1 and division 1, with Punta_TC set to
                    // "Comprador".
                    Rubro oRubro = new Rubro();
                    oRubro.Generadorid = 0;
                    oRubro.Creadoel = DateTime.Now;
                    oRubro.Creadopor = Program.IdUsuario;
                    oRubro.Modificadopor = Program.IdUsuario;
                    oRubro.Modificadoel = DateTime.Now;
                    oRubro.IdCapitulo = 1;
                    oRubro.IdDivision = 1;
                    oRubro.Punta_TC = "Comprador";
                    _listRubro.Add(oRubro);
                    break;
                case "rpgSubRubrosAdministracion":
                    // New sub-rubros default to chapter, division and rubro 1.
                    SubRubro oSubRubro = new SubRubro();
                    oSubRubro.Generadorid = 0;
                    oSubRubro.Creadoel = DateTime.Now;
                    oSubRubro.Creadopor = Program.IdUsuario;
                    oSubRubro.Modificadopor = Program.IdUsuario;
                    oSubRubro.Modificadoel = DateTime.Now;
                    oSubRubro.IdCapitulo = 1;
                    oSubRubro.IdDivision = 1;
                    oSubRubro.IdRubro = 1;
                    _listSubRubro.Add(oSubRubro);
                    break;
                case "rpgCarpetasManualesAdministracion":
                    // Manual folders are edited through editarCarpetaManual with id 0 instead of
                    // in the grid, so grid editing is turned off.
                    gridView1.OptionsBehavior.Editable = false;
                    editarCarpetaManual(0, e);
                    break;
                case "rbOrdenPagoSinImportesAdministracion":

                    marqueeProgressBarControl1.Visible = false;
                    // Opens the rendition dialog with no existing record. After an OK result, it
                    // selects the confirmed payment orders nav item, passing the clicked item's
                    // caption.
                    frmRendicion fr = new frmRendicion(null);
                    if (fr.ShowDialog() == DialogResult.OK)
                    {
                        seleccionItemNavBar(sender, nvOrdenPagoConfirmadas, e.Item.Caption);
                    }
                    break;
            }

            gridView1.RefreshData();
            // With an empty grid, RowCount is 0 and idx becomes -1.
            int idx = gridView1.RowCount - 1;
            gridView1.FocusedRowHandle = idx;
            gridView1.Focus();

        }
    }
}
