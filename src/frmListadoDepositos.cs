/*
 * Lists bank deposits filtered by slip number, date range and amount, and edits one deposit in the
 * entry below the list. Editar loads a deposit's lines into the bound list detalle, but keeps the
 * "Banco" line apart in lineaBanco. The add buttons append cash and portfolio cheque lines to
 * detalle. On save, btnGuardar_Click rebuilds the bank line as the sum of the values and sends
 * that line first, then the values, either to insert or to modify. header, detalle and lineaBanco
 * are state shared by every handler, which is why saving, deleting and "new" all finish with
 * Editar(null) to start over with an empty new deposit.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Alpha.Contable.Complementos.DA;
using Alpha.Contable.Complementos.Entities;
using Alpha.Contable.Complementos.ViewModels;

namespace Alpha.Contable.Complementos
{
    /// <summary>
    /// List and entry of bank deposits. A deposit is a slip of cash and third-party cheques of the
    /// portfolio into one of the company's bank accounts; its lines are the account deposited in
    /// (Tipo "Banco", the slip's total) and each value ("Efectivo", "Cheque"), and saving it posts
    /// its entry. A saved line stays in the deposit: a modification changes the date, the slip and
    /// the amounts, and adds values.
    /// </summary>
    public partial class frmListadoDepositos : Form
    {
        /// <summary>
        /// The deposit in the entry. A NroAsientoGlobal of 0 makes btnGuardar_Click insert it, and
        /// any other value makes it modify. Editar replaces it every time a deposit is shown.
        /// </summary>
        private Deposito_Bancario_Header header;
        /// <summary>
        /// Holds only the value lines (cash and cheques), never the Banco line. It is bound to
        /// gcDetalle once and then cleared instead of replaced, so the grid binding and the
        /// ListChanged total handler stay attached to the same list.
        /// </summary>
        private BindingList<DetalleDepositoBancarioViewModel> detalle = new BindingList<DetalleDepositoBancarioViewModel>();
        /// <summary>The line of the account deposited in, while a saved deposit is modified.</summary>
        private DetalleDepositoBancarioViewModel lineaBanco;

        public frmListadoDepositos(frmMain principal)
        {
            // The grids and lookups below are configured after InitializeComponent has created
            // them. The deposit list is loaded before the entry is reset to an empty new deposit.
            InitializeComponent();
            // Deposits are entries of module 47, the bank and free entries.
            Seguridad.Id_Modulo = 47;
            // The default filter runs from January 1 of the current year to today.
            dateEditDesde.EditValue = new DateTime(DateTime.Today.Year, 1, 1);
            dateEditHasta.EditValue = DateTime.Today;
            // The lookup's value is the account's generadorid, so EditValue is what
            // btnGuardar_Click converts into lineaBanco.IdCuenta. Editar puts IdCuenta back in the
            // same way.
            lookUpCuentaBancaria.Properties.DataSource = CuentasBancariasDA.selectAll();
            lookUpCuentaBancaria.Properties.ValueMember = "generadorid";
            lookUpCuentaBancaria.Properties.DisplayMember = "CuentaNombre";
            gcDetalle.DataSource = detalle;
            // Only these five fields are shown. Fields such as IdCheque and generadorid stay bound
            // but hidden, and btnQuitar_Click and the duplicate-cheque check still read them.
            foreach (DevExpress.XtraGrid.Columns.GridColumn columna in gvDetalle.Columns)
                columna.Visible = new[] { "Tipo", "NombreBanco", "Numero", "Fecha", "Importe" }.Contains(columna.FieldName);
            // Recomputes the total on every add, remove and Clear, so Editar's Clear brings it
            // back to zero. For example, cash of 1000 and a cheque of 2500.50 show a total of
            // 3500.50, formatted with N2 in the current culture.
            detalle.ListChanged += (s, e) => lblTotal.Text = "Total " + detalle.Sum(d => d.Importe).ToString("N2");
            CargarDepositos();
            Editar(null);
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            CargarDepositos();
        }

        private void CargarDepositos()
        {
            decimal importe;
            // An amount that does not parse as a decimal in the current culture, such as an empty
            // box or "abc", is passed as null instead of a number.
            gcDepositos.DataSource = DepositosDA.ListaDepositosBancarios(txtFiltroNumero.Text.Trim(), dateEditDesde.DateTime, dateEditHasta.DateTime,
                decimal.TryParse(txtFiltroImporte.Text, out importe) ? importe : (decimal?)null);
            // The column is hidden but still bound, because modify and delete read N_AsientoGlobal
            // from the focused row to find the deposit.
            gvDepositos.Columns["N_AsientoGlobal"].Visible = false;
        }

        /// <summary>
        /// Shows a deposit in the entry below the list (null: a new one) with the cheques of the
        /// portfolio it can take.
        /// </summary>
        private void Editar(Deposito_Bancario_Header deposito)
        {
            // A null deposit starts a new header dated today, with no stored lines loaded.
            header = deposito ?? new Deposito_Bancario_Header { FechaAsiento = DateTime.Today };
            detalle.Clear();
            // The bank line is cleared first, so a new deposit has none and btnGuardar_Click
            // creates one, while a saved deposit gets back the loaded one.
            lineaBanco = null;
            if (deposito != null)
            {
                foreach (DetalleDepositoBancarioViewModel item in DepositosDA.BuscarItemsDeposito(deposito.NroAsientoGlobal))
                {
                    // The account line is taken out of the grid so the user cannot edit or remove
                    // it. If several Banco lines came back, the last one is the one kept.
                    if (item.Tipo == "Banco") lineaBanco = item;
                    else detalle.Add(item);
                }
            }
            dateEditFecha.EditValue = header.FechaAsiento;
            txtBoleta.Text = header.BoletaDeposito;
            // The cast to object lets both branches of the conditional share a type, so the lookup
            // becomes empty for a new deposit.
            lookUpCuentaBancaria.EditValue = lineaBanco == null ? null : (object)lineaBanco.IdCuenta;
            grupoDeposito.Text = deposito == null ? "Nuevo Depósito" : "Depósito " + deposito.NroComprobante;
            // The portfolio is reloaded every time a deposit is shown, so it reflects the cheques
            // as they are after the last save or delete.
            gcCartera.DataSource = IngresoValoresDA.selectChequesCarteraBanco(Program.IdEmpresa);
            gvCartera.Columns["GeneradorId"].Visible = false;
            gvCartera.Columns["IdBanco"].Visible = false;
        }

        private void btnNuevo_Click(object sender, EventArgs e)
        {
            Editar(null);
        }

        private void btnModificar_Click(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, so nothing is loaded.
            if (gvDepositos.FocusedRowHandle < 0) return;
            // The header is read again by its N_AsientoGlobal instead of being taken from the grid
            // row.
            Editar(DepositosDA.BuscarHeaderDeposito(Convert.ToDecimal(gvDepositos.GetFocusedRowCellValue("N_AsientoGlobal"))));
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            if (gvDepositos.FocusedRowHandle < 0) return;
            if (MessageBox.Show("¿Elimina el depósito de la boleta " + gvDepositos.GetFocusedRowCellValue("Boleta") + "?", "Depósitos Bancarios",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // Runs only after a Yes answer. The list is then reloaded and the entry reset, so the
            // entry never keeps a deleted deposit.
            DepositosDA.EliminarDeposito(Convert.ToDecimal(gvDepositos.GetFocusedRowCellValue("N_AsientoGlobal")));
            CargarDepositos();
            Editar(null);
        }

        private void btnAgregarEfectivo_Click(object sender, EventArgs e)
        {
            decimal importe;
            // Rejects text that is not a number as well as zero and negative amounts.
            if (!decimal.TryParse(txtEfectivo.Text, out importe) || importe <= 0)
            {
                MessageBox.Show("Ingrese el importe en efectivo a depositar", "¡Atención!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The cash line takes the entry date at the moment it is added. Changing the date
            // later does not update lines already added, although saving re-dates the bank line.
            detalle.Add(new DetalleDepositoBancarioViewModel { Tipo = "Efectivo", Fecha = dateEditFecha.DateTime, Importe = importe, idMonedaOp = 1, TipoCambio = 1, ModoTipoCambio = "Concertado" });
            txtEfectivo.Text = "";
        }

        private void btnAgregarCheque_Click(object sender, EventArgs e)
        {
            ChequesCarteraBanco cheque = gvCartera.GetFocusedRow() as ChequesCarteraBanco;
            // Does nothing when no cheque is focused or when the same cheque is already a line,
            // including cheque lines loaded from a saved deposit. No message is shown in either
            // case.
            if (cheque == null || detalle.Any(d => d.Tipo == "Cheque" && d.IdCheque == cheque.GeneradorId)) return;
            detalle.Add(new DetalleDepositoBancarioViewModel { Tipo = "Cheque", IdCheque = cheque.GeneradorId, IdBanco = cheque.IdBanco,
                NombreBanco = cheque.Banco, Numero = cheque.Numero, Fecha = cheque.Fecha, Importe = cheque.Importe, idMonedaOp = 1, TipoCambio = 1, ModoTipoCambio = "Concertado" });
        }

        private void btnQuitar_Click(object sender, EventArgs e)
        {
            // A line already saved can't be taken out of the deposit.
            DetalleDepositoBancarioViewModel item = gvDetalle.GetFocusedRow() as DetalleDepositoBancarioViewModel;
            // A generadorid of 0 marks a line that has not been saved yet, so only those lines are
            // removed.
            if (item != null && item.generadorid == 0) detalle.Remove(item);
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // A deposit needs an account and at least one value. The bank line alone is not
            // enough.
            if (lookUpCuentaBancaria.EditValue == null || detalle.Count == 0)
            {
                MessageBox.Show("Elija la cuenta bancaria e ingrese los valores a depositar", "¡Atención!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Date drops the time, so the entry date saved is a plain date.
            header.FechaAsiento = dateEditFecha.DateTime.Date;
            header.BoletaDeposito = txtBoleta.Text.Trim();
            // A saved deposit reuses its loaded bank line, so the modification updates that stored
            // line instead of adding a second one.
            if (lineaBanco == null) lineaBanco = new DetalleDepositoBancarioViewModel { Tipo = "Banco", idMonedaOp = 1, TipoCambio = 1, ModoTipoCambio = "Concertado" };
            lineaBanco.IdCuenta = Convert.ToDecimal(lookUpCuentaBancaria.EditValue);
            lineaBanco.Numero = header.BoletaDeposito;
            lineaBanco.Fecha = header.FechaAsiento;
            // The bank line equals the sum of the values, so the entry balances. For example, cash
            // of 1000 and a cheque of 2500.50 give a bank line of 3500.50.
            lineaBanco.Importe = detalle.Sum(d => d.Importe);
            // The bank line always goes first, followed by the values in their grid order.
            var lineas = new[] { lineaBanco }.Concat(detalle).ToList();
            // Captured before the call, because the catch has to know whether the header was new
            // even if InsertarDeposito changed NroAsientoGlobal.
            bool nuevo = header.NroAsientoGlobal == 0;
            try
            {
                if (header.NroAsientoGlobal == 0)
                    DepositosDA.InsertarDeposito(header, lineas);
                else
                    DepositosDA.ModificarDeposito(header, lineas);
            }
            catch (Exception ex)
            {
                // Nothing was saved: a new deposit gives back the numbers it had taken.
                if (nuevo) header.NroAsientoGlobal = 0;
                // The entry is left as it was, so the user can correct it and save again.
                // lineaBanco keeps the values it was given.
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // NroComprobante is read after the save, so the message shows the number the saved
            // header holds.
            MessageBox.Show("Se grabó el depósito " + header.NroComprobante, "Depósitos Bancarios", MessageBoxButtons.OK, MessageBoxIcon.Information);
            CargarDepositos();
            Editar(null);
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
