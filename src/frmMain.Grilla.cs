/*
 * These methods set up DevExpress lookup editors for grid columns and mark and highlight grid rows
 * that the user has edited. configurarColumEditLU takes a repository lookup item and an entity
 * key, sets which columns the popup lists, which property is shown and which is stored, then binds
 * a list loaded through a data-access class. The grid view's Tag holds a DatosGrilla whose Titulo
 * chooses the behaviour for the loaded table. An edit raises CellValueChanged, which sets the
 * row's UpdatedValue column to true for a fixed set of titles. RowStyle reads UpdatedValue from
 * the backing list that matches the title and draws flagged rows in bold.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraVerticalGrid.Rows;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;


namespace Alpha.Contable.Complementos
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Each case clears and rebuilds the popup columns, then sets DisplayMember (the text the
        /// cell shows) and ValueMember (the property written into the cell). The item can therefore
        /// be reconfigured for another entity without keeping the previous columns. DropDownRows
        /// and PopupWidth only size the popup. The DataSource comes from a data-access call that
        /// runs each time the method is called, so the list reflects the data at that moment.
        /// </summary>
        private void configurarColumEditLU(RepositoryItemLookUpEdit repositoryItemLookUpEdit, string entidad)
        {
            // The key is lowercased before matching, so "Cuentas" and "CUENTAS" both reach the
            // "cuentas" case; a null entidad throws NullReferenceException here.
            switch (entidad.ToLower())
            {
                case "usuarios":
                    repositoryItemLookUpEdit.AutoHeight = true;
                    // Without this Clear, AddRange would append to columns left by an earlier call
                    // on the same repository item.
                    repositoryItemLookUpEdit.Columns.Clear();
                    repositoryItemLookUpEdit.Columns.AddRange(new LookUpColumnInfo[] {
                        new LookUpColumnInfo("UsuarioNombre", 25, "Valor")
                    });
                    repositoryItemLookUpEdit.DisplayMember = "UsuarioNombre";
                    repositoryItemLookUpEdit.DropDownRows = 2;
                    repositoryItemLookUpEdit.PopupWidth = 80;
                    // The cell stores Generadorid rather than the visible UsuarioNombre, so the
                    // column bound to this editor must hold that id.
                    repositoryItemLookUpEdit.ValueMember = "Generadorid";
                    List<Entities.Usuarios> lstusuarios = DA.UsuariosDA.selectAll();
                    // When the data-access call returns null, DataSource is left unchanged, so any
                    // list bound earlier stays in place; the other cases follow the same pattern.
                    if (lstusuarios != null) repositoryItemLookUpEdit.DataSource = lstusuarios;
                    break;
                case "capitulo":
                    repositoryItemLookUpEdit.AutoHeight = true;
                    repositoryItemLookUpEdit.Columns.Clear();
                    repositoryItemLookUpEdit.Columns.AddRange(new LookUpColumnInfo[] {
                        new LookUpColumnInfo("capitulo", 60, "Valor")
                    });
                    repositoryItemLookUpEdit.DisplayMember = "capitulo";
                    repositoryItemLookUpEdit.DropDownRows = 6;
                    repositoryItemLookUpEdit.PopupWidth = 80;
                    repositoryItemLookUpEdit.ValueMember = "Generadorid";
                    List<Entities.Capitulo> lstCapitulo = DA.CapituloDA.selectAll();
                    if (lstCapitulo != null) repositoryItemLookUpEdit.DataSource = lstCapitulo;
                    break;
                case "cuentas":
                    repositoryItemLookUpEdit.AutoHeight = true;
                    repositoryItemLookUpEdit.Columns.Clear();
                    repositoryItemLookUpEdit.Columns.AddRange(new LookUpColumnInfo[] {
                        new LookUpColumnInfo("CuentaNumero", 80, "Numero"),
                        new LookUpColumnInfo("CuentaNombre", 250, "Nombre")
                    });
                    repositoryItemLookUpEdit.DisplayMember = "CuentaNombre";
                    repositoryItemLookUpEdit.DropDownRows = 20;
                    repositoryItemLookUpEdit.PopupWidth = 250;
                    // The popup shows CuentaNumero and CuentaNombre side by side, while the cell
                    // keeps Cuentaid.
                    repositoryItemLookUpEdit.ValueMember = "Cuentaid";
                    // Only accounts for the company in Program.IdEmpresa are listed, so that value
                    // must be set before the editor is configured.
                    List<Entities.Cuentas> lstCuentas = DA.CuentasDA.selectById_Empresa(Program.IdEmpresa);
                    if (lstCuentas != null) repositoryItemLookUpEdit.DataSource = lstCuentas;
                    break;
                // Same popup and data as "cuentas", but ValueMember is CuentaNumero: choosing an
                // account writes its number into the cell, while the cell still shows the account
                // name.
                case "cuentasnumero":
                    repositoryItemLookUpEdit.AutoHeight = true;
                    repositoryItemLookUpEdit.Columns.Clear();
                    repositoryItemLookUpEdit.Columns.AddRange(new LookUpColumnInfo[] {
                        new LookUpColumnInfo("CuentaNumero", 80, "Numero"),
                        new LookUpColumnInfo("CuentaNombre", 250, "Nombre")
                    });
                    repositoryItemLookUpEdit.DisplayMember = "CuentaNombre";
                    repositoryItemLookUpEdit.DropDownRows = 20;
                    repositoryItemLookUpEdit.PopupWidth = 250;
                    repositoryItemLookUpEdit.ValueMember = "CuentaNumero";
                    List<Entities.Cuentas> lstCuentasNumero = DA.CuentasDA.selectById_Empresa(Program.IdEmpresa);
                    if (lstCuentasNumero != null) repositoryItemLookUpEdit.DataSource = lstCuentasNumero;
                    break;
                case "subdivision":
                    repositoryItemLookUpEdit.AutoHeight = true;
                    repositoryItemLookUpEdit.Columns.Clear();
                    repositoryItemLookUpEdit.Columns.AddRange(new LookUpColumnInfo[] {
                        new LookUpColumnInfo("subDivision", 250, "Valor")
                    });
                    repositoryItemLookUpEdit.DisplayMember = "subDivision";
                    repositoryItemLookUpEdit.DropDownRows = 15;
                    repositoryItemLookUpEdit.PopupWidth = 150;
                    repositoryItemLookUpEdit.ValueMember = "Generadorid";
                    List<Entities.SubDivision> lstsubdivision = DA.SubDivisionDA.selectAll();
                    if (lstsubdivision != null) repositoryItemLookUpEdit.DataSource = lstsubdivision;
                    break;
                case "rubro":
                    repositoryItemLookUpEdit.AutoHeight = true;
                    repositoryItemLookUpEdit.Columns.Clear();
                    repositoryItemLookUpEdit.Columns.AddRange(new LookUpColumnInfo[] {
                        new LookUpColumnInfo("rubro", 250, "Valor")
                    });
                    repositoryItemLookUpEdit.DisplayMember = "rubro";
                    repositoryItemLookUpEdit.DropDownRows = 15;
                    repositoryItemLookUpEdit.PopupWidth = 150;
                    repositoryItemLookUpEdit.ValueMember = "Generadorid";
                    List<Entities.Rubro> lstrubro = DA.RubroDA.selectAll();
                    if (lstrubro != null) repositoryItemLookUpEdit.DataSource = lstrubro;
                    break;
                case "estados_liquidacion":
                    repositoryItemLookUpEdit.AutoHeight = true;
                    repositoryItemLookUpEdit.Columns.Clear();
                    repositoryItemLookUpEdit.Columns.AddRange(new LookUpColumnInfo[] {
                        new LookUpColumnInfo("Estado_Liquidacion", 250, "Valor")
                    });
                    // Display and value come from Texto and Id, while the popup column lists
                    // Estado_Liquidacion.
                    repositoryItemLookUpEdit.DisplayMember = "Texto";
                    repositoryItemLookUpEdit.DropDownRows = 15;
                    repositoryItemLookUpEdit.PopupWidth = 150;
                    repositoryItemLookUpEdit.ValueMember = "Id";
                    List<Entities.Estados_Liquidacion> estados_liquidacion = DA.Estados_LiquidacionDA.selectAll();
                    if (estados_liquidacion != null) repositoryItemLookUpEdit.DataSource = estados_liquidacion;
                    break;
                case "subrubro":
                    repositoryItemLookUpEdit.AutoHeight = true;
                    repositoryItemLookUpEdit.Columns.Clear();
                    repositoryItemLookUpEdit.Columns.AddRange(new LookUpColumnInfo[] {
                        new LookUpColumnInfo("subRubro", 250, "Valor")
                    });
                    repositoryItemLookUpEdit.DisplayMember = "subRubro";
                    repositoryItemLookUpEdit.DropDownRows = 15;
                    repositoryItemLookUpEdit.PopupWidth = 150;
                    repositoryItemLookUpEdit.ValueMember = "Generadorid";
                    List<Entities.SubRubro> lstsubrubro = DA.SubRubroDA.selectAll();
                    if (lstsubrubro != null) repositoryItemLookUpEdit.DataSource = lstsubrubro;
                    break;
                case "division":
                    repositoryItemLookUpEdit.AutoHeight = true;
                    repositoryItemLookUpEdit.Columns.Clear();
                    repositoryItemLookUpEdit.Columns.AddRange(new LookUpColumnInfo[] {
                        new LookUpColumnInfo("division", 250, "division")
                    });
                    repositoryItemLookUpEdit.DisplayMember = "division";
                    repositoryItemLookUpEdit.DropDownRows = 15;
                    repositoryItemLookUpEdit.PopupWidth = 150;
                    repositoryItemLookUpEdit.ValueMember = "Generadorid";
                    List<Entities.Division> lstdivision = DA.DivisionDA.selectAll();
                    if (lstdivision != null) repositoryItemLookUpEdit.DataSource = lstdivision;
                    break;
                case "tipoingresocentrocostos":
                    repositoryItemLookUpEdit.AutoHeight = true;
                    repositoryItemLookUpEdit.Columns.Clear();
                    repositoryItemLookUpEdit.Columns.AddRange(new LookUpColumnInfo[] {
                        new LookUpColumnInfo("Texto", 25, "Valor")
                    });
                    // TipoIngresoCentroCostos items are shown by Texto and stored by Id.
                    repositoryItemLookUpEdit.DisplayMember = "Texto";
                    repositoryItemLookUpEdit.DropDownRows = 4;
                    repositoryItemLookUpEdit.PopupWidth = 100;
                    repositoryItemLookUpEdit.ValueMember = "Id";
                    List<Entities.TipoIngresoCentroCostos> lsttipoingresocc = DA.TipoIngresoCentroCostosDA.selectAll();
                    if (lsttipoingresocc != null) repositoryItemLookUpEdit.DataSource = lsttipoingresocc;
                    break;
                case "grupos":
                    repositoryItemLookUpEdit.AutoHeight = true;
                    repositoryItemLookUpEdit.Columns.Clear();
                    repositoryItemLookUpEdit.Columns.AddRange(new LookUpColumnInfo[] {
                        new LookUpColumnInfo("GrupoNombre", 25, "Valor")
                    });
                    repositoryItemLookUpEdit.DisplayMember = "GrupoNombre";
                    repositoryItemLookUpEdit.DropDownRows = 10;
                    repositoryItemLookUpEdit.PopupWidth = 80;
                    repositoryItemLookUpEdit.ValueMember = "Generadorid";
                    List<Entities.Grupos> lstgrupo = DA.GruposDA.selectAll();
                    if (lstgrupo != null) repositoryItemLookUpEdit.DataSource = lstgrupo;
                    break;
                // The cell stores Texto itself, so the visible text and the stored value are the
                // same string.
                case "opcionbooleana":
                    repositoryItemLookUpEdit.AutoHeight = true;
                    repositoryItemLookUpEdit.Columns.Clear();
                    repositoryItemLookUpEdit.Columns.AddRange(new LookUpColumnInfo[] {
                        new LookUpColumnInfo("Texto", 25, "Texto")
                    });
                    repositoryItemLookUpEdit.DisplayMember = "Texto";
                    repositoryItemLookUpEdit.DropDownRows = 2;
                    repositoryItemLookUpEdit.PopupWidth = 25;
                    repositoryItemLookUpEdit.ValueMember = "Texto";
                    List<Entities.OpcionBooleana> lstopcion = DA.OpcionBooleanaDA.SelectAll();
                    if (lstopcion != null) repositoryItemLookUpEdit.DataSource = lstopcion;
                    break;
                // Uses the same OpcionBooleana list as the case above, but stores Id instead of
                // Texto, for columns that hold the option's id.
                case "opcionbooleana01":
                    repositoryItemLookUpEdit.AutoHeight = true;
                    repositoryItemLookUpEdit.Columns.Clear();
                    repositoryItemLookUpEdit.Columns.AddRange(new LookUpColumnInfo[] {
                        new LookUpColumnInfo("Texto", 25, "Valor")
                    });
                    repositoryItemLookUpEdit.DisplayMember = "Texto";
                    repositoryItemLookUpEdit.DropDownRows = 2;
                    repositoryItemLookUpEdit.PopupWidth = 25;
                    repositoryItemLookUpEdit.ValueMember = "Id";
                    List<Entities.OpcionBooleana> lstopcion2 = DA.OpcionBooleanaDA.SelectAll();
                    if (lstopcion2 != null) repositoryItemLookUpEdit.DataSource = lstopcion2;
                    break;
                case "clientes":
                    repositoryItemLookUpEdit.AutoHeight = true;
                    repositoryItemLookUpEdit.Columns.Clear();
                    repositoryItemLookUpEdit.Columns.AddRange(new LookUpColumnInfo[] {
                        new LookUpColumnInfo("Nombre", 25, "Nombre")
                    });
                    repositoryItemLookUpEdit.DisplayMember = "Nombre";
                    repositoryItemLookUpEdit.DropDownRows = 10;
                    repositoryItemLookUpEdit.PopupWidth = 80;
                    // ValueMember is lowercase "generadorid" here, while most cases use
                    // "Generadorid".
                    repositoryItemLookUpEdit.ValueMember = "generadorid";
                    List<Clientes> lstclientes = ClientesDA.selectAll();
                    if (lstclientes != null) repositoryItemLookUpEdit.DataSource = lstclientes;
                    break;
                case "carpetas":
                    repositoryItemLookUpEdit.AutoHeight = true;
                    repositoryItemLookUpEdit.Columns.Clear();
                    repositoryItemLookUpEdit.Columns.AddRange(new LookUpColumnInfo[] {
                        new LookUpColumnInfo("Carpeta", 25, "Carpeta")
                    });
                    repositoryItemLookUpEdit.DisplayMember = "Carpeta";
                    repositoryItemLookUpEdit.DropDownRows = 10;
                    repositoryItemLookUpEdit.PopupWidth = 80;
                    repositoryItemLookUpEdit.ValueMember = "Carpeta";
                    // The folder list depends on Program.IdEmpresa and on
                    // carpeta_Manual.Id_Cliente, so the client must be chosen before this runs; an
                    // empty string and 0 are passed as the remaining arguments. The cell stores
                    // the Carpeta name itself.
                    List<Entities.Carpetas> lstCarpetas = DA.CarpetasDA.select(Program.IdEmpresa, carpeta_Manual.Id_Cliente, "", 0);
                    if (lstCarpetas != null) repositoryItemLookUpEdit.DataSource = lstCarpetas;
                    break;
                case "estadosolocitudfondo":
                    repositoryItemLookUpEdit.AutoHeight = true;
                    repositoryItemLookUpEdit.Columns.Clear();
                    repositoryItemLookUpEdit.Columns.AddRange(new LookUpColumnInfo[] {
                        new LookUpColumnInfo("Texto", 25, "Valor")
                    });
                    // The popup column is Texto, while the cell shows Estado and stores
                    // generadorid.
                    repositoryItemLookUpEdit.DisplayMember = "Estado";
                    repositoryItemLookUpEdit.DropDownRows = 10;
                    repositoryItemLookUpEdit.PopupWidth = 80;
                    repositoryItemLookUpEdit.ValueMember = "generadorid";
                    List<Entities.EstadoSolicitudFondo> lstestadoSoli = DA.EstadoSolicitudFondoDA.selectAll();
                    if (lstestadoSoli != null) repositoryItemLookUpEdit.DataSource = lstestadoSoli;
                    break;
                // Any other key leaves the repository item exactly as it was.
                default:
                    break;
            }
        }

        /// <summary>
        /// Runs each time a row is painted, so it must stay cheap. It looks up only the
        /// UpdatedValue flag of the matching list item.
        /// </summary>
        private void gridView1_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Negative row handles belong to group and other special rows that have no list item
            // behind them, so they keep the default style.
            if (e.RowHandle < 0) return;
            // A grid with no DatosGrilla in Tag is drawn without highlighting; a Tag of another
            // type would make this cast throw.
            var datoGrilla = (Entities.DatosGrilla)gridView1.Tag;
            if (datoGrilla == null) return;
            bool updatedValue = false;
            // For example, after a descending sort the first visible row (handle 0) of a ten-row
            // list maps to data source index 9, which is the index used to read the backing lists
            // below.
            int indiceFila = gridView1.GetDataSourceRowIndex(e.RowHandle);
            // Each title is tied to its own backing list, so that list must be the one bound to
            // gridView1 while the title is set. Titles not listed, such as "cuentas contables",
            // leave updatedValue false and draw no bold rows.
            switch (datoGrilla.Titulo.ToLower())
            {
                case "usuarios del sistema":
                    // RowHandle is mapped to its data source index, so sorting or filtering the
                    // grid still picks the matching list item.
                    updatedValue = _listUsuarios[indiceFila].UpdatedValue;
                    break;
                case "grupos de usuarios":
                    updatedValue = _listGrupos[indiceFila].UpdatedValue;
                    break;
                case "regimen ig":
                    updatedValue = _listRegimen_IG[indiceFila].UpdatedValue;
                    break;
                case "division":
                    updatedValue = _listDivision[indiceFila].UpdatedValue;
                    break;
                case "subdivision":
                    updatedValue = _listSubDivision[indiceFila].UpdatedValue;
                    break;
                case "rubro":
                    updatedValue = _listRubro[indiceFila].UpdatedValue;
                    break;
                case "subrubro":
                    updatedValue = _listSubRubro[indiceFila].UpdatedValue;
                    break;
                case "conciliacion general":
                    updatedValue = _listConciliacion[indiceFila].UpdatedValue;
                    break;
                case "conciliacion de bancos":
                    updatedValue = _listMovimientosc[indiceFila].UpdatedValue;
                    break;
                default:
                    break;
            }
            // Only rows whose item has UpdatedValue set get bold; all other rows keep the
            // appearance the grid already gave them.
            if (updatedValue)
            {
                // Builds a new font from the row's current one with the style set to Bold alone,
                // so any italic or underline it had is replaced.
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
            }
            return;
        }

        /// <summary>
        /// Raised after a cell's new value is committed. For the listed titles it sets the
        /// UpdatedValue column to true, which RowStyle later reads to draw the row in bold.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            var row1 = gridView1.GetDataRow(gridView1.FocusedRowHandle);
            var datoGrilla = (Entities.DatosGrilla)gridView1.Tag;
            // With no DatosGrilla in Tag the edit is left as it is and no flag is set.
            if (datoGrilla == null) return;
            Console.Write(datoGrilla.Titulo);
            ColumnView columnView1 = this.gridControl1.MainView as ColumnView;
            // All eight titles share one path through stacked case labels; other titles never get
            // the flag set by this handler.
            switch (datoGrilla.Titulo.ToLower())
            {
                case "cuentas contables":
                case "usuarios del sistema":
                case "grupos de usuarios":
                case "regimen ig":
                case "division":
                case "subdivision":
                case "rubro":
                case "subrubro":
                    // The flag is read as text from the focused row, not from e.RowHandle, and
                    // compared with "False", the string a bool false gives through ToString. A
                    // null cell value would throw at ToString.
                    String UpdatedValue = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["UpdatedValue"]).ToString();
                    // Writing only when the flag is still "False" means repeated edits on the same
                    // row set it once. If the write below raises CellValueChanged again, the
                    // re-entry finds "True" and makes no further write.
                    if (UpdatedValue == "False")
                    {
                        // Setting the value through the view updates the bound row, so the list
                        // item behind it now carries UpdatedValue = true for RowStyle to find.
                        gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["UpdatedValue"], true);
                    }
                    break;
                default:
                    break;
            }
        }


    }
}
