using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Alpha.Contable.Complementos.DA;
using Alpha.Contable.Complementos.Entities;
using Alpha.Contable.Complementos.ViewModels;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Alpha.Contable.Complementos
{
    /// <summary>
    /// Advances on behalf and to the order of third parties: the advances of the chosen type with
    /// their client and balance, the invoices that cancelled each one, and the one focused edited
    /// below the list (a new one after Nuevo). A saved advance only changes its folder and
    /// external reference.
    /// </summary>
    public partial class frmAnticiposCuentaYOrden : Form
    {
        /// <summary>
        /// The advance shown in the editors; null while a new one is entered.
        /// </summary>
        private AnticipoCuentaYOrden anticipo;

        public frmAnticiposCuentaYOrden()
        {
            InitializeComponent();
            lookUpEditCliente.Properties.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("Nombre", 25, "Nombre") });
            lookUpEditCliente.Properties.DataSource = ClientesDA.selectAll();
        }

        private void frmAnticiposCuentaYOrden_Load(object sender, EventArgs e)
        {
            radioTipo.SelectedIndex = (int)TipoAnticipoCuentaYOrden.Maria;
        }

        private void radioTipo_EditValueChanged(object sender, EventArgs e)
        {
            CargarAnticipos(0);
        }

        /// <summary>
        /// Lists the advances of the chosen type and focuses the one of that id (-1: the newest;
        /// the first when it is not there).
        /// </summary>
        private void CargarAnticipos(int idFoco)
        {
            List<AnticipoCuentaYOrden> anticipos = AnticipoCuentaYOrdenDA.SelectPorTipo((TipoAnticipoCuentaYOrden)radioTipo.SelectedIndex);
            gridAnticipos.DataSource = anticipos;
            foreach (string oculta in new[] { "GeneradorId", "IdAgente", "Tipo", "Cancelar", "CreadoPor", "CreadoEl", "ModificadoPor", "ModificadoEl" })
                gridViewAnticipos.Columns[oculta].Visible = false;
            gridViewAnticipos.Columns["NombreCliente"].Caption = "Cliente";
            gridViewAnticipos.Columns["NombreCliente"].VisibleIndex = 0;
            gridViewAnticipos.Columns["RefExterna"].Caption = "Ref. Externa";
            if (idFoco < 0 && anticipos.Count > 0) idFoco = anticipos.Max(a => a.GeneradorId);
            int fila = anticipos.FindIndex(a => a.GeneradorId == idFoco);
            gridViewAnticipos.FocusedRowHandle = fila < 0 ? 0 : fila;
            MostrarAnticipo(gridViewAnticipos.GetFocusedRow() as AnticipoCuentaYOrden);
        }

        private void gridViewAnticipos_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            MostrarAnticipo(gridViewAnticipos.GetFocusedRow() as AnticipoCuentaYOrden);
        }

        /// <summary>
        /// Shows the advance in the editors with its invoices; null clears them for a new one.
        /// Client, date and amount of a saved advance stay as they are. One that invoices
        /// cancelled is not deleted.
        /// </summary>
        private void MostrarAnticipo(AnticipoCuentaYOrden mostrado)
        {
            anticipo = mostrado;
            bool nuevo = anticipo == null;
            List<FacturaAnticipoCuentaYOrden> facturas = nuevo ? new List<FacturaAnticipoCuentaYOrden>() : AnticipoCuentaYOrdenDA.FacturasDeAnticipo(anticipo);
            gridFacturas.DataSource = facturas;
            lookUpEditCliente.EditValue = nuevo ? null : (object)anticipo.IdAgente;
            dateFecha.EditValue = nuevo ? DateTime.Now.Date : anticipo.Fecha;
            txtImporte.Text = nuevo ? "" : anticipo.Importe.ToString("N2");
            txtCarpeta.Text = nuevo ? "" : anticipo.Carpeta;
            txtRefExterna.Text = nuevo ? "" : anticipo.RefExterna;
            lookUpEditCliente.Enabled = dateFecha.Enabled = txtImporte.Enabled = nuevo;
            cmdEliminar.Enabled = !nuevo && facturas.Count == 0;
        }

        private void cmdNuevo_Click(object sender, EventArgs e)
        {
            // No row stays focused, so choosing any of them again shows it.
            gridViewAnticipos.FocusedRowHandle = DevExpress.XtraGrid.GridControl.InvalidRowHandle;
            MostrarAnticipo(null);
            lookUpEditCliente.Focus();
        }

        private void cmdGuardar_Click(object sender, EventArgs e)
        {
            if (anticipo == null)
            {
                decimal importe;
                if (lookUpEditCliente.EditValue == null)
                {
                    XtraMessageBox.Show("Debe seleccionar el Cliente", "No se guardó el anticipo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (!Decimal.TryParse(txtImporte.Text, out importe) || importe <= 0)
                {
                    XtraMessageBox.Show("Debe ingresar el Importe", "No se guardó el anticipo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                AnticipoCuentaYOrdenDA.Insertar(new AnticipoCuentaYOrden
                {
                    IdAgente = Convert.ToInt32(lookUpEditCliente.EditValue),
                    Fecha = Convert.ToDateTime(dateFecha.EditValue).Date,
                    Carpeta = txtCarpeta.Text.Trim(),
                    RefExterna = txtRefExterna.Text.Trim(),
                    Importe = importe,
                    Tipo = (TipoAnticipoCuentaYOrden)radioTipo.SelectedIndex
                });
                // The new advance is the one of the highest id.
                CargarAnticipos(-1);
            }
            else
            {
                anticipo.Carpeta = txtCarpeta.Text.Trim();
                anticipo.RefExterna = txtRefExterna.Text.Trim();
                AnticipoCuentaYOrdenDA.Modificar(anticipo);
                CargarAnticipos(anticipo.GeneradorId);
            }
        }

        private void cmdEliminar_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("¿Elimina el anticipo de " + anticipo.NombreCliente + " por " + anticipo.Importe.ToString("N2") + "?",
                    "Eliminar anticipo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            AnticipoCuentaYOrdenDA.Eliminar(anticipo.GeneradorId);
            CargarAnticipos(0);
        }

        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
