/*
 * Edits one settlement header and its list of pro-formas. The constructor fills the lookups and
 * loads the header by id. When the id is 0 or no header is found, it builds a new header instead.
 * It then binds the detail list to the grid. Choosing a client reloads the pro-formas offered,
 * while Agregar and Quitar change only the list in memory. Guardar writes the header first,
 * because its id is needed before the lines are deleted and inserted again.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Alpha.Contable.Complementos.DA;
using Alpha.Contable.Complementos.Entities;
using DevExpress.XtraEditors.Controls;

namespace Alpha.Contable.Complementos
{
    /// <summary>
    /// Entry of a folder settlement; a new one when idLiquidacion is 0.
    /// </summary>
    public partial class frmLiquidacion : Form
    {
        private Liquidaciones_Header header;
        /// <summary>
        /// A BindingList, so adding or removing a line updates the bound grid with no rebinding.
        /// </summary>
        private BindingList<Liquidaciones_Detail> detalle;

        public frmLiquidacion(int idLiquidacion)
        {
            InitializeComponent();
            lookUpEditCliente.Properties.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("Nombre", 25, "Nombre") });
            lookUpEditCliente.Properties.DataSource = ClientesDA.selectAll();
            lookUpEditEstado.Properties.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("Texto", 25, "Estado") });
            lookUpEditEstado.Properties.DataSource = Estados_LiquidacionDA.selectAll();
            lookUpEditProforma.Properties.Columns.AddRange(new LookUpColumnInfo[] {
                new LookUpColumnInfo("N_Comprobante", 10, "Número"), new LookUpColumnInfo("Carpeta", 15, "Carpeta"),
                new LookUpColumnInfo("IDN_DESPACHO", 15, "Despacho"), new LookUpColumnInfo("F_Comprobante", 12, "Fecha") });

            // A nonzero id that finds no header also yields null, so it is treated as new.
            header = idLiquidacion == 0 ? null : Liquidaciones_HeaderDA.selectById(idLiquidacion);
            if (header == null)
            {
                header = new Liquidaciones_Header { Id_Empresa = Program.IdEmpresa, Fecha = DateTime.Today, CreadoPor = Program.IdUsuario, CreadoEl = DateTime.Now };
                detalle = new BindingList<Liquidaciones_Detail>();
            }
            else
            {
                Text = "Liquidación " + header.Generadorid;
                // A null result becomes an empty list, so detalle is never null.
                detalle = new BindingList<Liquidaciones_Detail>(Liquidaciones_DetailDA.selectByIdHeader(header.Generadorid) ?? new System.Collections.Generic.List<Liquidaciones_Detail>());
            }
            // 0 means no client and shows as an empty lookup, which Guardar then rejects.
            lookUpEditCliente.EditValue = header.Id_Agente_Asiento == 0 ? null : (object)header.Id_Agente_Asiento;
            dateFecha.EditValue = header.Fecha;
            lookUpEditEstado.EditValue = header.Estado;
            txtReferencia.Text = header.Referencia;
            txtObservaciones.Text = header.Observaciones;
            gridDetalle.DataSource = detalle;
            // Some of these names may have no column; the null checks skip them.
            foreach (string campo in new[] { "Generadorid", "Creadopor", "Creadoel", "Modificadopor", "Modificadoel", "Id_Liquidaciones_Header" })
                if (gridViewDetalle.Columns[campo] != null) gridViewDetalle.Columns[campo].Visible = false;
            if (gridViewDetalle.Columns["Id_prof_ventas_Header"] != null) gridViewDetalle.Columns["Id_prof_ventas_Header"].Caption = "Proforma";
        }

        /// <summary>
        /// The pro-formas offered are the chosen client's.
        /// </summary>
        private void lookUpEditCliente_EditValueChanged(object sender, EventArgs e)
        {
            // No client gives 0, which clears the pro-forma list instead of querying.
            int cliente = lookUpEditCliente.EditValue == null ? 0 : Convert.ToInt32(lookUpEditCliente.EditValue);
            // Clears the chosen pro-forma so one from the previous client cannot be added.
            lookUpEditProforma.EditValue = null;
            lookUpEditProforma.Properties.DataSource = cliente == 0 ? null : prof_ventas_headerDA.selectAll(cliente);
        }

        /// <summary>
        /// Adds the chosen pro-forma to the settlement, once.
        /// </summary>
        private void btnAgregar_Click(object sender, EventArgs e)
        {
            // Returns when nothing is selected or the row is not a prof_ventas_header.
            if (!(lookUpEditProforma.GetSelectedDataRow() is prof_ventas_header proforma)) return;
            // Matching is by Generadorid: choosing pro-forma 57 twice leaves one line for it.
            if (detalle.Any(d => d.Id_prof_ventas_Header == proforma.Generadorid)) return;
            detalle.Add(new Liquidaciones_Detail { Id_prof_ventas_Header = proforma.Generadorid, Carpeta = proforma.Carpeta, Despacho = proforma.IDN_DESPACHO });
        }

        private void btnQuitar_Click(object sender, EventArgs e)
        {
            // Removes the focused line; with no focused row nothing changes.
            if (gridViewDetalle.GetFocusedRow() is Liquidaciones_Detail linea) detalle.Remove(linea);
        }

        /// <summary>
        /// Saves the header (inserted when new) and its pro-formas, which replace the ones it had.
        /// </summary>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // The client is the only required field. A null Estado is saved as 0, and a null date
            // converts to DateTime.MinValue.
            if (lookUpEditCliente.EditValue == null)
            {
                MessageBox.Show("Debe seleccionar el cliente");
                return;
            }
            header.Id_Agente_Asiento = Convert.ToInt32(lookUpEditCliente.EditValue);
            header.Fecha = Convert.ToDateTime(dateFecha.EditValue);
            header.Estado = Convert.ToInt32(lookUpEditEstado.EditValue ?? 0);
            header.Referencia = txtReferencia.Text;
            header.Observaciones = txtObservaciones.Text;
            header.ModificadoPor = Program.IdUsuario;
            header.ModificadoEl = DateTime.Now;

            int id = header.Generadorid;
            // insert returns the new id through ref. On a -1 result the method returns before any
            // line is touched.
            int resultado = id == 0 ? Liquidaciones_HeaderDA.insert(header, ref id) : Liquidaciones_HeaderDA.update(header);
            if (resultado == -1) return;
            header.Generadorid = id;
            // All stored lines of the header are deleted and the list is inserted again. Removed
            // lines are dropped this way, and no line is stored twice.
            Liquidaciones_DetailDA.DeleteByHeaderID(id);
            foreach (Liquidaciones_Detail linea in detalle)
            {
                linea.Id_Liquidaciones_Header = id;
                // Every line, including those loaded from the database, gets the current user and
                // time as both creator and modifier.
                linea.Creadopor = linea.Modificadopor = Program.IdUsuario;
                linea.Creadoel = linea.Modificadoel = DateTime.Now;
                // A -1 ends the save with the form left open. Lines inserted before it stay
                // stored.
                if (Liquidaciones_DetailDA.insert(linea) == -1) return;
            }
            MessageBox.Show("Se guardó la liquidación " + id + " exitosamente");
            // OK tells the caller the settlement was saved; Cancelar closes without it.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
