/*
 * Grid dialog whose behaviour depends on the entity name passed to the constructor, compared
 * case-insensitively. For product movements it shows a report table with only Cancelar visible;
 * for account and cost-centre links it binds an in-memory list, lets the user add rows and, on
 * Aceptar, inserts or updates each row before closing. The generadorid argument is the loading
 * key: a numeric id for movements, an account id string for the links.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Entities = Alpha.Contable.Complementos.Entities;
using DA = Alpha.Contable.Complementos.DA; 
using BO = Alpha.Contable.Complementos.BO;
using Alpha.Contable.Complementos.Entities;
using DevExpress.XtraEditors.Controls;
using System.Drawing.Printing;

namespace Alpha.Contable.Complementos
{
    public partial class frmSubGrid : Form
    {
        /// <summary>
        /// Bound directly to the grid for the cost-centre entity, so the rows added or edited in
        /// the grid are the ones Aceptar saves.
        /// </summary>
        List<RelacionCuentasCentrodeCostos> _listRelacionCuentasCentrodeCostos = new List<RelacionCuentasCentrodeCostos>();

        string _entidad;
        string _generadorid;


        public frmSubGrid(string entidad, string generadorid)
        {
            _entidad = entidad;
            _generadorid = generadorid;

            InitializeComponent();
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
            return;
        }

        /// <summary>
        /// Sets up the product-movements entity, or loads the cost centres of the account for
        /// the cost-centre entity. Any other entity keeps the designer title "-" and all three
        /// buttons visible.
        /// </summary>
        private void frmSubGrid_Load(object sender, EventArgs e)
        {
            switch (_entidad.ToLower())
            {
                case "detallecomprasventasproductos":
                    this.Text = "Movimientos de Productos";
                    cmdAceptar.Visible = false;
                    cmdAgregar.Visible = false;
                    DataTable oDt = new DataTable();
                    // Convert.ToInt32 throws if the id is not numeric.
                    int generadorid = Convert.ToInt32(this._generadorid);
                    oDt = BO.Reportes.getMovimientosProductos(generadorid);

                    // A null result leaves the grid unbound and only Cancelar usable.
                    if (oDt == null)
                    {
                        MessageBox.Show("Sin Actividad");
                        return;
                    }

                    gridControl1.DataSource = oDt;
                    gridView1.GridControl = gridControl1;

                    // These column lookups rely on the returned table having generadorid and
                    // Contraparte columns.
                    gridView1.Columns["generadorid"].Visible = false;

                    gridView1.Columns["Contraparte"].Width = 300;

                    Alpha.Contable.Complementos.Entities.DatosGrilla datosGrilla = new DatosGrilla(); datosGrilla.Titulo = "Listado de Movimientos";

                    gridView1.Tag = datosGrilla;

                    break;
                case "relacioncuentascentrodecostos":
                    _listRelacionCuentasCentrodeCostos = DA.RelacionCuentasCentrodeCostosDA.selectByCuentaid(_generadorid);
                    gridControl1.DataSource = _listRelacionCuentasCentrodeCostos;
                    // The lookup editor shows the cost centre's Nombre while the cell stores its
                    // Generadorid in IdCentrodeCosto.
                    var rCentrodeCostos = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
                    configurarColumEditLU(rCentrodeCostos, "CentrodeCostos");
                    gridView1.Columns["IdCentrodeCosto"].ColumnEdit = rCentrodeCostos;
                    break;
            }
        }

        private void configurarColumEditLU(DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit, string entidad)
        {
            switch (entidad.ToLower())
            {
                case "centrodecostos":
                    repositoryItemLookUpEdit.AutoHeight = true;
                    repositoryItemLookUpEdit.Columns.Clear();
                    repositoryItemLookUpEdit.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("Nombre", 25, "Valor") });
                    repositoryItemLookUpEdit.DisplayMember = "Nombre";
                    repositoryItemLookUpEdit.DropDownRows = 15;
                    repositoryItemLookUpEdit.PopupWidth = 80;
                    repositoryItemLookUpEdit.ValueMember = "Generadorid";

                    List<CentrodeCostos> _listCentrodeCostos = Alpha.Contable.Complementos.DA.CentrodeCostosDA.selectAll();
                    // With no cost centres the editor keeps no data source.
                    if (_listCentrodeCostos == null)
                    {
                        return;
                    }

                    repositoryItemLookUpEdit.DataSource = _listCentrodeCostos;

                    break;
            }
        }

        private void cmdAgregar_Click(object sender, EventArgs e)
        {

            switch (_entidad.ToLower())
            {
                case "relacioncuentascentrodecostos":
                    RelacionCuentasCentrodeCostos oDato = new RelacionCuentasCentrodeCostos();
                    oDato.Creadopor = Program.IdUsuario;
                    oDato.Creadoel = DateTime.Now;
                    oDato.Modificadopor = Program.IdUsuario;
                    oDato.Modificadoel = DateTime.Now;


                    // Generadorid 0 marks the row as not yet stored, which makes cmdAceptar_Click
                    // insert it; IdCentrodeCosto starts at 1.
                    oDato.Generadorid = 0;
                    oDato.Cuentaid = _generadorid;
                    oDato.IdCentrodeCosto = 1;

                    _listRelacionCuentasCentrodeCostos.Add(oDato);

                    break;
            }

            // Appending to a List does not notify the grid, so it is refreshed and the new last
            // row focused; for other entities nothing is added but this still runs.
            gridView1.RefreshData();
            int i = gridView1.RowCount - 1;
            gridView1.FocusedRowHandle = i;
            gridView1.Focus();
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
      
            this.cmdAceptar.Focus();

            switch (_entidad.ToLower())
            {
                case "relacioncuentascentrodecostos":


                    // Every row is written whether changed or not: Generadorid 0 is inserted, any
                    // other value updated. Rows are never deleted here, and the form closes
                    // afterwards for every entity.
                    foreach (RelacionCuentasCentrodeCostos oDato in _listRelacionCuentasCentrodeCostos)
                    {
                        if (oDato.Generadorid == 0)
                        {
                            Alpha.Contable.Complementos.DA.RelacionCuentasCentrodeCostosDA.insert(oDato);
                        }
                        else
                        {
                            Alpha.Contable.Complementos.DA.RelacionCuentasCentrodeCostosDA.update(oDato);
                        }
                    }
                    break;
            }

            this.Close();
        }
    }
}
