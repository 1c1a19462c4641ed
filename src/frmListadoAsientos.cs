/*
 * Runs a journal-entry window: the constructor fills the filters and account pickers, binds the
 * two line lists to their grids, loads the search results and opens a blank entry. Editar is the
 * one place that replaces the shared state (header, debe, haber, eliminados), and every new, save
 * or delete action ends by calling it. Lines enter through AgregarLinea, which applies a sign per
 * side, and leave through Quitar, which records saved line ids. btnGuardar_Click copies date and
 * title into header and picks insert or update by whether the entry already has a number.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Alpha.Contable.Complementos.DA;
using Alpha.Contable.Complementos.Entities;
using Alpha.Contable.Complementos.ViewModels;

namespace Alpha.Contable.Complementos
{
    /// <summary>
    /// List and entry of manual journal entries. The list is searched by account, entry or
    /// voucher number, dates and amount; an entry is a date, a title and its lines on the debit
    /// side and on the credit side (a credit's amount is kept negative). Saving a new entry takes
    /// its numbers; the entry is posted only if it balances.
    /// </summary>
    public partial class frmListadoAsientos : Form
    {
        /// <summary>
        /// The entry being edited; a NumeroAsiento of 0 is what btnGuardar_Click reads as an
        /// unsaved entry needing an insert.
        /// </summary>
        private AsientoHeader header;
        /// <summary>
        /// Debit lines with positive amounts, bound to gcDebe so grid and list are the same object.
        /// </summary>
        private BindingList<DetalleAsientoViewModel> debe = new BindingList<DetalleAsientoViewModel>();
        /// <summary>
        /// Credit lines, stored negative by AgregarLinea; MostrarTotales negates their sum to show
        /// it positive.
        /// </summary>
        private BindingList<DetalleAsientoViewModel> haber = new BindingList<DetalleAsientoViewModel>();
        /// <summary>The saved lines taken out of the entry being modified.</summary>
        private List<decimal> eliminados = new List<decimal>();

        public frmListadoAsientos()
        {
            InitializeComponent();
            // Free entries are entries of module 47.
            Seguridad.Id_Modulo = 47;
            dateEditDesde.EditValue = new DateTime(DateTime.Today.Year, 1, 1);
            dateEditHasta.EditValue = DateTime.Today;
            var cuentas = AsientosDA.CuentasAsientosSel();
            foreach (var lookUp in new[] { lookUpFiltroCuenta, lookUpCuenta })
            {
                // lookUpCuenta keeps the loaded table and the filter gets a copy, so each editor
                // has its own data source object.
                lookUp.Properties.DataSource = lookUp == lookUpCuenta ? cuentas : cuentas.Copy();
                lookUp.Properties.ValueMember = "Generadorid";
                lookUp.Properties.DisplayMember = "cuentanombre";
            }
            gcDebe.DataSource = debe;
            gcHaber.DataSource = haber;
            // In both line grids only account name, amount and notes stay visible; every other
            // view-model field is hidden.
            foreach (var vista in new[] { gvDebe, gvHaber })
                foreach (DevExpress.XtraGrid.Columns.GridColumn columna in vista.Columns)
                    columna.Visible = new[] { "NombreCuenta", "Importe", "Observaciones" }.Contains(columna.FieldName);
            // Any add, remove or Clear on either side redraws lblTotales, so the totals follow
            // every edit without extra calls.
            debe.ListChanged += (s, e) => MostrarTotales();
            haber.ListChanged += (s, e) => MostrarTotales();
            CargarAsientos();
            Editar(null);
        }

        private void MostrarTotales()
        {
            // Example: debits 100 and 50 with one credit stored as -150 give Debe 150.00, Haber
            // 150.00 and Diferencia 0.00; a nonzero difference means the entry does not balance.
            decimal totalDebe = debe.Sum(d => d.Importe), totalHaber = -haber.Sum(d => d.Importe);
            lblTotales.Text = "Debe " + totalDebe.ToString("N2") + "   Haber " + totalHaber.ToString("N2")
                + "   Diferencia " + (totalDebe - totalHaber).ToString("N2");
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            CargarAsientos();
        }

        private void CargarAsientos()
        {
            // An empty account filter is sent as 0, and the second argument is always 0 here.
            gcAsientos.DataSource = AsientosDA.BuscadorAsientosLibres(Convert.ToDecimal(lookUpFiltroCuenta.EditValue ?? 0m), 0,
                txtFiltroNumero.Text.Trim(), dateEditDesde.DateTime, dateEditHasta.DateTime, txtFiltroImporte.Text.Trim());
            // N_AsientoGlobal stays in the data because Modificar and Eliminar read it from the
            // focused row; it is only hidden from view.
            gvAsientos.Columns["N_AsientoGlobal"].Visible = false;
        }

        /// <summary>Shows an entry below the list (null: a new one).</summary>
        private void Editar(AsientoHeader asiento)
        {
            // A new entry starts dated today.
            header = asiento ?? new AsientoHeader { FechaAsiento = DateTime.Today };
            debe.Clear();
            haber.Clear();
            // Clearing eliminados here keeps removals from one entry from being sent with the
            // next.
            eliminados.Clear();
            if (asiento != null)
            {
                List<DetalleAsientoViewModel> lineasDebe, lineasHaber;
                AsientosDA.DetalleAsientoSel(asiento.NumeroAsiento, out lineasDebe, out lineasHaber);
                lineasDebe.ForEach(debe.Add);
                lineasHaber.ForEach(haber.Add);
            }
            dateEditFecha.EditValue = header.FechaAsiento;
            txtTitulo.Text = header.Titulo;
            grupoAsiento.Text = asiento == null ? "Nuevo Asiento" : "Asiento " + asiento.NumeroAsientoPort;
            MostrarTotales();
        }

        private void btnNuevo_Click(object sender, EventArgs e)
        {
            Editar(null);
        }

        private void btnModificar_Click(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, so nothing is loaded.
            if (gvAsientos.FocusedRowHandle < 0) return;
            Editar(AsientosDA.AsientoHeaderSel(Convert.ToDecimal(gvAsientos.GetFocusedRowCellValue("N_AsientoGlobal"))));
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            if (gvAsientos.FocusedRowHandle < 0) return;
            AsientoHeader asiento = AsientosDA.AsientoHeaderSel(Convert.ToDecimal(gvAsientos.GetFocusedRowCellValue("N_AsientoGlobal")));
            // If the header can no longer be read, no question is shown and nothing is deleted.
            if (asiento == null || MessageBox.Show("¿Elimina el asiento " + asiento.NumeroAsientoPort + "?", "Asientos Contables",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // List and panel are reset only when the delete reports success; otherwise the form
            // stays as it was.
            if (AsientosDA.EliminarAsiento(asiento))
            {
                CargarAsientos();
                Editar(null);
            }
        }

        private void btnDebe_Click(object sender, EventArgs e)
        {
            AgregarLinea(debe, 1);
        }

        private void btnHaber_Click(object sender, EventArgs e)
        {
            AgregarLinea(haber, -1);
        }

        private void AgregarLinea(BindingList<DetalleAsientoViewModel> lado, int signo)
        {
            decimal importe;
            // Rejects a missing account, unparsable text and zero or negative amounts, so the sign
            // comes only from signo: 250 on Haber is stored as -250.
            if (lookUpCuenta.EditValue == null || !decimal.TryParse(txtImporte.Text, out importe) || importe <= 0)
            {
                MessageBox.Show("Elija la cuenta e ingrese el importe", "¡Atención!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            lado.Add(new DetalleAsientoViewModel
            {
                Estado = Estado.Nuevo, IdCuenta = Convert.ToDecimal(lookUpCuenta.EditValue), NombreCuenta = lookUpCuenta.Text,
                Importe = signo * importe, Observaciones = txtObservaciones.Text.Trim(), IdMonedaOp = 1, Moneda = "Pesos",
                TipoCambio = 1, ModoTipoCambio = "Concertado", TipoOp = "1 Libre", Numero = "", FechaValor = dateEditFecha.DateTime
            });
            // The chosen account is kept; only amount and notes are cleared for the next line.
            txtImporte.Text = "";
            txtObservaciones.Text = "";
        }

        private void btnQuitarDebe_Click(object sender, EventArgs e)
        {
            Quitar(debe, gvDebe.GetFocusedRow() as DetalleAsientoViewModel);
        }

        private void btnQuitarHaber_Click(object sender, EventArgs e)
        {
            Quitar(haber, gvHaber.GetFocusedRow() as DetalleAsientoViewModel);
        }

        private void Quitar(BindingList<DetalleAsientoViewModel> lado, DetalleAsientoViewModel linea)
        {
            if (linea == null) return;
            // Only saved lines carry a nonzero Generadorid; a new line (id 0) just leaves the
            // list, as nothing stored must be deleted.
            if (linea.Generadorid != 0) eliminados.Add(linea.Generadorid);
            lado.Remove(linea);
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // Compared before header is overwritten below, using the date part only, so the update
            // learns whether the header itself changed.
            bool headerModificado = header.FechaAsiento != dateEditFecha.DateTime.Date || header.Titulo != txtTitulo.Text.Trim();
            header.FechaAsiento = dateEditFecha.DateTime.Date;
            header.Titulo = txtTitulo.Text.Trim();
            bool nuevo = header.NumeroAsiento == 0;
            bool grabado = nuevo ? AsientosDA.InsertarAsiento(header, debe, haber)
                                 : AsientosDA.ActualizarAsiento(header, debe, haber, eliminados, headerModificado);
            if (!grabado)
            {
                // Nothing was saved: a new entry gives back the numbers it had taken.
                if (nuevo) header.NumeroAsiento = header.NumeroAsientoPort = 0;
                return;
            }
            MessageBox.Show("Se grabó el asiento " + header.NumeroAsientoPort, "Asientos Contables", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // After a save the list reloads and the panel returns to a blank new entry.
            CargarAsientos();
            Editar(null);
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            ((frmMain)MdiParent).panelControl2.Visible = true;
            Close();
        }
    }
}
