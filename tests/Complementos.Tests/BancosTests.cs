/*
 * Integration tests for the bank screens drive the real frmMain and its child forms against a live
 * database. DatosBancos builds each test's data. CuentaBancaria creates a bank, a ledger account
 * and their association, ChequeRecibido puts a third-party cheque into the portfolio through a
 * paid invoice, and Deposito saves a deposit through DepositosDA. The tests then open screens with
 * Sesion.Navegar, act on controls inside Ui.En calls, and check results both in the grids and by
 * SQL. Tests that open frmMain close it in a finally block, and rows are found again by the names,
 * slips and keys each test creates.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using Alpha.Contable.Complementos;
using Alpha.Contable.Complementos.DA;
using Alpha.Contable.Complementos.Entities;
using Alpha.Contable.Complementos.Formularios;
using Alpha.Contable.Complementos.ViewModels;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace Complementos.Tests
{
    /// <summary>
    /// Data of the bank screens, made with plain SQL and the program's DA classes: a bank account
    /// of its own bank, a third-party cheque taken by a receipt, a deposit.
    /// </summary>
    internal static class DatosBancos
    {
        /// <summary>A bank with an account of the company, tied to a ledger account of that name.</summary>
        public static (int Banco, decimal Cuenta) CuentaBancaria(string nombre)
        {
            DatosValores.Cuentas();
            // Both inserts that follow are guarded by NOT EXISTS, so the 'Cheques Rechazados'
            // account and its association are added once per database however many bank accounts
            // the tests create.
            Ui.Sql(@"INSERT INTO cuentas (id_empresa, cuentanombre, cuentanumero, imputable)
                    SELECT 1, 'Cheques Rechazados', 'T-CR', 'S' WHERE NOT EXISTS (SELECT 1 FROM cuentas WHERE cuentanombre = 'Cheques Rechazados')");
            Ui.Sql(@"INSERT INTO cuentasasociadas (id_empresa, tipo, id_cuenta) SELECT 1, 'Cheques Rechazados', generadorid FROM cuentas
                    WHERE cuentanombre = 'Cheques Rechazados' AND NOT EXISTS (SELECT 1 FROM cuentasasociadas WHERE tipo = 'Cheques Rechazados')");
            // Each call adds a new bank and a new imputable ledger account, both named from
            // nombre. RETURNING generadorid gives their keys, and the bank key is cast to int
            // because Ui.Numero yields a decimal.
            int banco = (int)Ui.Numero("INSERT INTO bancos (nombre) VALUES (@p0) RETURNING generadorid", "Banco " + nombre);
            decimal cuenta = Ui.Numero("INSERT INTO cuentas (id_empresa, cuentanombre, cuentanumero, imputable) VALUES (1, @p0, 'B', 'S') RETURNING generadorid", nombre);
            // The association of type 'Banco' ties the bank to the ledger account. Its account
            // number is built from the bank key, so bank 12 gets 'C-12'. The pair returned gives
            // tests the bank key for payment rows and the ledger key for screens and entries.
            Ui.Sql("INSERT INTO cuentasasociadas (id_empresa, tipo, id_banco, numero_cuenta, id_cuenta) VALUES (1, 'Banco', @p0, @p1, @p2)", banco, "C-" + banco, cuenta);
            return (banco, cuenta);
        }

        /// <summary>A client's invoice paid by a receipt with one third-party cheque of that number.</summary>
        public static (decimal Cheque, decimal Cliente, CobranzasHeader Recibo) ChequeRecibido(decimal importe, string numero, DateTime fecha)
        {
            DatosValores.Cuentas();
            decimal cliente = DatosValores.Agente(Ui.Unico("Cliente Cheque"), 2);
            // The invoice and the receipt share date and amount, so the receipt pays it in full
            // with a single 'Cheque' line of importe.
            decimal factura = DatosValores.Comprobante(24, cliente, Ui.Unico("A"), importe, 0, fecha);
            CobranzasHeader recibo = DatosValores.Recibo(cliente, factura, importe, fecha, ("Cheque", importe));
            // The number is written both to the portfolio row and to the receipt's payment line so
            // that the two agree. The deposit screen later finds the cheque by this number.
            Ui.Sql("UPDATE valores_en_cartera SET numero = @p0 WHERE id_comp_recibido = @p1", numero, recibo.Generadorid);
            Ui.Sql("UPDATE cobranzas_valores SET numero = @p0 WHERE id_cobranzas_header = @p1", numero, recibo.Generadorid);
            // Returns the portfolio key of the cheque, which Deposito and the DA calls take as the
            // cheque's id. The query reads one key, so the receipt is expected to put exactly one
            // cheque in the portfolio.
            return (Ui.Numero("SELECT generadorid FROM valores_en_cartera WHERE id_comp_recibido = @p0", recibo.Generadorid), cliente, recibo);
        }

        /// <summary>A deposit saved as its screen saves it: the account's line, cash and cheques.</summary>
        public static Deposito_Bancario_Header Deposito(decimal cuenta, DateTime fecha, string boleta, decimal efectivo, params decimal[] cheques)
        {
            // Seguridad.Id_Modulo is static, so the value set here stays set for whatever runs
            // next in the same process.
            Seguridad.Id_Modulo = 47;
            var lineas = new List<DetalleDepositoBancarioViewModel>();
            // A cash line is added only for a nonzero amount. For example, Deposito(cuenta, fecha,
            // "401", 0, cheque) saves a bank line and one cheque line with no cash.
            if (efectivo != 0) lineas.Add(new DetalleDepositoBancarioViewModel { Tipo = "Efectivo", Importe = efectivo, Fecha = fecha, idMonedaOp = 1, TipoCambio = 1 });
            // Each cheque line copies its number and amount from its portfolio row, so callers
            // pass only portfolio keys.
            foreach (decimal cheque in cheques)
                lineas.Add(new DetalleDepositoBancarioViewModel { Tipo = "Cheque", IdCheque = cheque, Fecha = fecha, idMonedaOp = 1, TipoCambio = 1,
                    Numero = (string)Ui.Sql("SELECT numero FROM valores_en_cartera WHERE generadorid = @p0", cheque),
                    Importe = Ui.Numero("SELECT importe FROM valores_en_cartera WHERE generadorid = @p0", cheque) });
            // The bank line goes first and carries the sum of the other lines, which keeps the
            // deposit balanced. For example, 360 cash plus a 640 cheque gives a bank line of 1000.
            // It is inserted after Sum runs, so it is not counted in its own amount.
            lineas.Insert(0, new DetalleDepositoBancarioViewModel { Tipo = "Banco", IdCuenta = cuenta, Numero = boleta, Fecha = fecha,
                Importe = lineas.Sum(l => l.Importe), idMonedaOp = 1, TipoCambio = 1 });
            // The header is returned after the insert, and tests read its NroAsientoGlobal to find
            // the entry's rows in asientos.
            var header = new Deposito_Bancario_Header { FechaAsiento = fecha, BoletaDeposito = boleta };
            DepositosDA.InsertarDeposito(header, lineas);
            return header;
        }

        /// <summary>Opens a bank screen of frmMain on one account and range, as a user picks them in its ribbon.</summary>
        public static GridView Cuenta(frmMain principal, string item, decimal cuenta, DateTime desde, DateTime hasta)
        {
            // The first navigation shows the screen's ribbon page so that its account and date
            // editors can be set.
            Sesion.Navegar(principal, item);
            Ui.En(principal, () =>
            {
                var cuentas = Ui.Campo<DevExpress.XtraEditors.Repository.RepositoryItemComboBox>(principal, "repositoryItemComboBox1");
                // The combo's items are CuentasBancarias objects. First picks the one whose key is
                // the ledger account and throws if that account is not listed.
                Ui.Campo<BarEditItem>(principal, "bedSeleccioneCuenta").EditValue = cuentas.Items.Cast<object>().OfType<CuentasBancarias>().First(c => c.generadorid == cuenta);
                Ui.Campo<BarEditItem>(principal, "bedFechaDesde").EditValue = desde;
                Ui.Campo<BarEditItem>(principal, "bedFechaHasta").EditValue = hasta;
            });
            // Navigating again to the same item after the values are set shows the screen for the
            // chosen account and range. The grid is read only after that.
            Sesion.Navegar(principal, item);
            return Ui.Campo<GridView>(principal, "gridView1");
        }

        /// <summary>A user's edit of a grid cell: the view's editor commits the value.</summary>
        public static void Editar(GridView vista, int fila, string columna, object valor)
        {
            // The row is focused first, as a user clicks a cell before typing in it.
            vista.FocusedRowHandle = fila;
            // SetValueFromEditor is a non-public GridView method reached by reflection, so the
            // value goes through the view's own commit path and its change handlers run as they
            // would for a typed edit. If the name is not found, GetMethod returns null and Invoke
            // throws.
            typeof(GridView).GetMethod("SetValueFromEditor", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(vista, new[] { fila, vista.Columns[columna], valor });
        }

        /// <summary>
        /// Calls a non-public instance method by name on any object, such as a form's file reader,
        /// and returns its result. Overloads sharing that name make GetMethod throw
        /// AmbiguousMatchException.
        /// </summary>
        public static object Llamar(object objeto, string metodo, params object[] argumentos)
        {
            return objeto.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(objeto, argumentos);
        }
    }

    /// <summary>
    /// Bank accounts (frmCuentasBancarias), the movements of an account and their reconciliation,
    /// the change of date of a returned cheque's entry, the statements of HSBC and Santander
    /// (frmImportMovBancos), deposits (frmListadoDepositos) and transfers, reached from frmMain.
    /// </summary>
    public class BancosTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so the connection and the shared ledger
        /// accounts are set up before every test.
        /// </summary>
        public BancosTests()
        {
            BaseDeDatos.Conectar();
            DatosValores.Cuentas();
        }

        [Fact]
        public void UnaCuentaBancariaSeAgregaModificaYEliminaDesdeSuPantalla()
        {
            string nombre = Ui.Unico("Banco Cuentas");
            // The bank and ledger account are made by SQL alone, with no association, so the
            // screen itself must create the cuentasasociadas row.
            int banco = (int)Ui.Numero("INSERT INTO bancos (nombre) VALUES (@p0) RETURNING generadorid", nombre);
            decimal cuenta = Ui.Numero("INSERT INTO cuentas (id_empresa, cuentanombre, cuentanumero, imputable) VALUES (1, @p0, 'B', 'S') RETURNING generadorid", nombre);
            frmMain principal = Programa.Abrir();
            try
            {
                Sesion.Navegar(principal, "nvCuentasBancarias");
                var cuentas = Ui.Esperar<frmCuentasBancarias>();
                bool hija = Ui.En(cuentas, () => cuentas.MdiParent == principal);
                Ui.En(cuentas, () =>
                {
                    // Saving right after Nuevo with nothing filled in is expected to show the
                    // message checked below. The fields are filled only after that.
                    Ui.Campo<SimpleButton>(cuentas, "btnNuevo").PerformClick();
                    Ui.Campo<SimpleButton>(cuentas, "btnGuardar").PerformClick();
                    Ui.Campo<LookUpEdit>(cuentas, "lookUpBanco").EditValue = banco;
                    Ui.Campo<TextEdit>(cuentas, "txtNumero").Text = "111-2";
                    Ui.Campo<LookUpEdit>(cuentas, "lookUpCuenta").EditValue = cuenta;
                    Ui.Campo<SimpleButton>(cuentas, "btnGuardar").PerformClick();
                });
                // The row is found by the bank, which this test alone created. Its type and ledger
                // account are then read for the assertion.
                decimal id = Ui.Numero("SELECT generadorid FROM cuentasasociadas WHERE id_banco = @p0", banco);
                object[] guardada = { Ui.Sql("SELECT tipo FROM cuentasasociadas WHERE generadorid = @p0", id),
                    Ui.Numero("SELECT id_cuenta FROM cuentasasociadas WHERE generadorid = @p0", id) };

                GridView vista = Ui.Campo<GridView>(cuentas, "gridView1");
                Ui.En(cuentas, () =>
                {
                    // Ui.Fila finds the grid row with that key. Focusing it makes the next save
                    // change that row, as the check of '111-3' on the same id shows.
                    vista.FocusedRowHandle = Ui.Fila(vista, "Generadorid", id);
                    Ui.Campo<TextEdit>(cuentas, "txtNumero").Text = "111-3";
                    Ui.Campo<SimpleButton>(cuentas, "btnGuardar").PerformClick();
                });
                object numero = Ui.Sql("SELECT numero_cuenta FROM cuentasasociadas WHERE generadorid = @p0", id);
                // The grid shows the bank's name in its Banco column. The account is also looked
                // for in CuentasBancariasDA.selectAll, the list of CuentasBancarias that the
                // account choosers hold.
                bool listada = Ui.En(cuentas, () => Enumerable.Range(0, vista.RowCount).Any(i => (string)vista.GetRowCellValue(i, "Banco") == nombre));
                bool enMovimientos = CuentasBancariasDA.selectAll().Any(c => c.generadorid == cuenta && c.CuentaNombre == nombre);
                Ui.En(cuentas, () =>
                {
                    vista.FocusedRowHandle = Ui.Fila(vista, "Generadorid", id);
                    // Deleting the focused row removes the association, so the count asserted
                    // below is 0.
                    Ui.Campo<SimpleButton>(cuentas, "btnEliminar").PerformClick();
                });

                Assert.True(hija);
                Assert.Contains("Ingrese el banco, el número y la cuenta contable de la cuenta bancaria", Ui.Mensajes);
                Assert.Equal(new object[] { "Banco", cuenta }, guardada);
                Assert.Equal("111-3", numero);
                Assert.True(listada);
                Assert.True(enMovimientos);
                Assert.Equal(0m, Ui.Numero("SELECT count(*) FROM cuentasasociadas WHERE generadorid = @p0", id));
            }
            finally
            {
                Programa.Cerrar(principal);
            }
        }

        [Fact]
        public void LosMovimientosDeUnaCuentaSalenDeSusAsientosConElSaldoDespuesDeCadaUno()
        {
            var cuenta = DatosBancos.CuentaBancaria(Ui.Unico("Cuenta Movimientos"));
            DateTime hoy = DateTime.Today;
            // The deposit 40 days back lies before the 10-day range and only feeds the opening
            // balance. The 500 deposit and the 1000 cheque deposit fall inside the range.
            DatosBancos.Deposito(cuenta.Cuenta, hoy.AddDays(-40), "100", 100);
            DatosBancos.Deposito(cuenta.Cuenta, hoy.AddDays(-3), "101", 500);
            var cheque = DatosBancos.ChequeRecibido(1000, Ui.Unico("M"), hoy.AddDays(-2));
            DatosBancos.Deposito(cuenta.Cuenta, hoy.AddDays(-2), "102", 0, cheque.Cheque);
            frmMain principal = Programa.Abrir();
            try
            {
                GridView vista = DatosBancos.Cuenta(principal, "nvMovimientosBancarios", cuenta.Cuenta, hoy.AddDays(-10), hoy);
                // Each row becomes 'name debit balance', so order and running balance are checked
                // together: opening 100, then 100 + 500 = 600, then 600 + 1000 = 1600.
                string[] filas = Ui.En(principal, () => Enumerable.Range(0, vista.RowCount).Select(i =>
                    vista.GetRowCellValue(i, "ComprobanteNombre") + " " + Convert.ToDecimal(vista.GetRowCellValue(i, "Debe")) + " "
                    + Convert.ToDecimal(vista.GetRowCellValue(i, "Saldo"))).ToArray());
                // Only the reconciled tick may be edited, and the debit column is read-only.
                bool[] editables = Ui.En(principal, () => new[] { vista.Columns["Conciliado"].OptionsColumn.AllowEdit, vista.Columns["Debe"].OptionsColumn.AllowEdit });
                BarEditItem moneda = Ui.Campo<BarEditItem>(principal, "bedMoneda");
                bool[] habilitada = Ui.En(principal, () =>
                {
                    // The currency editor starts disabled. A double-click on barButtonItem4
                    // enables it, and then 'Dolares' is chosen.
                    bool antes = moneda.Enabled;
                    BarItem habilitar = Ui.Campo<BarItem>(principal, "barButtonItem4");
                    // A bar item has no public way to raise a double-click, so its non-public
                    // OnDoubleClick is invoked with the item's own link in the filters group.
                    typeof(BarItem).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(habilitar, new object[] {
                        Ui.Campo<DevExpress.XtraBars.Ribbon.RibbonPageGroup>(principal, "rpgMovimientosBancariosFiltros").ItemLinks.First(l => l.Item == habilitar) });
                    moneda.EditValue = "Dolares";
                    return new[] { antes, moneda.Enabled };
                });
                // Reloading the screen with 'Dolares' chosen leaves one row in the grid, which the
                // last assertion checks.
                Sesion.Navegar(principal, "nvMovimientosBancarios");

                Assert.Equal(new[] { "Saldo Anterior 0 100", "Depósito Bancario 500 600", "Depósito Bancario 1000 1600" }, filas);
                Assert.Equal(new[] { true, false }, editables);
                Assert.Equal(new[] { false, true }, habilitada);
                Assert.Equal(1, Ui.En(principal, () => vista.RowCount));
            }
            finally
            {
                Programa.Cerrar(principal);
            }
        }

        [Fact]
        public void LaConciliacionDeUnaCuentaTildaYFechaSusMovimientosYLlevaElSaldo()
        {
            var cuenta = DatosBancos.CuentaBancaria(Ui.Unico("Cuenta Conciliacion"));
            DateTime hoy = DateTime.Today;
            DatosBancos.Deposito(cuenta.Cuenta, hoy.AddDays(-40), "200", 100);
            DatosBancos.Deposito(cuenta.Cuenta, hoy.AddDays(-3), "201", 500);
            DatosBancos.Deposito(cuenta.Cuenta, hoy.AddDays(-2), "202", 250);
            frmMain principal = Programa.Abrir();
            try
            {
                GridView vista = DatosBancos.Cuenta(principal, "nvConciliacionBancaria", cuenta.Cuenta, hoy.AddDays(-10), hoy);
                // The balance is read through the column object: opening 100, then +500 = 600 and
                // +250 = 850.
                decimal[] saldos = Ui.En(principal, () => Enumerable.Range(0, vista.RowCount).Select(i => Convert.ToDecimal(vista.GetRowCellValue(i, vista.Columns["colSaldoComprobante"]))).ToArray());
                // The 250 deposit is the row to reconcile. Its entry key is read from the grid so
                // the database can be checked afterwards.
                int fila = Ui.Fila(vista, i => Convert.ToDecimal(vista.GetRowCellValue(i, "Debe")) == 250);
                int asiento = Ui.En(principal, () => Convert.ToInt32(vista.GetRowCellValue(fila, "GeneradorID")));
                Ui.En(principal, () =>
                {
                    // Row 0 is the opening-balance row, with saldo 100. Ticking it is expected to
                    // give 'Modulo No Conciliable'.
                    DatosBancos.Editar(vista, 0, "Conciliado", 1m);
                    // The date is edited before the tick. The asserted result is that
                    // f_conciliacion takes this date while fechaasiento keeps the deposit's own
                    // date, two days back.
                    DatosBancos.Editar(vista, fila, "FechaAsiento", hoy.AddDays(-1));
                    DatosBancos.Editar(vista, fila, "Conciliado", 1m);
                });

                Assert.Equal(new[] { 100m, 600m, 850m }, saldos);
                Assert.Contains("Modulo No Conciliable", Ui.Mensajes);
                Assert.Equal(1m, Ui.Numero("SELECT conciliado FROM asientos WHERE generadorid = @p0", asiento));
                Assert.Equal(hoy.AddDays(-1), Convert.ToDateTime(Ui.Sql("SELECT f_conciliacion FROM asientos WHERE generadorid = @p0", asiento)));
                Assert.Equal(hoy.AddDays(-2), Convert.ToDateTime(Ui.Sql("SELECT fechaasiento FROM asientos WHERE generadorid = @p0", asiento)));
            }
            finally
            {
                Programa.Cerrar(principal);
            }
        }

        [Fact]
        public void LaConciliacionGeneralListaLosMovimientosDeLasCuentasYGuardaLoTildado()
        {
            var cuenta = DatosBancos.CuentaBancaria(Ui.Unico("Cuenta General"));
            // A 321.5 cash deposit dated today. Its line on the bank's ledger account is the row
            // to find in the general list.
            var deposito = DatosBancos.Deposito(cuenta.Cuenta, DateTime.Today, "301", 321.5m);
            decimal asiento = Ui.Numero("SELECT generadorid FROM asientos WHERE n_asientoglobal = @p0 AND id_cuenta = @p1", deposito.NroAsientoGlobal, cuenta.Cuenta);
            frmMain principal = Programa.Abrir();
            try
            {
                Sesion.Navegar(principal, "nvConciliacion");
                GridView vista = Ui.Campo<GridView>(principal, "gridView1");
                // The general screen lists entries of every account, so the row is found by its
                // entry key.
                int fila = Ui.Fila(vista, i => Convert.ToDecimal(vista.GetRowCellValue(i, "Generadorid")) == asiento);
                // Reads the amount, the voucher name in Rendicion_Ref, the slip number in
                // Salida_ref, and whether the Origen column is visible.
                object[] celdas = Ui.En(principal, () => new object[] { vista.GetRowCellValue(fila, "Importe"), vista.GetRowCellValue(fila, "Rendicion_Ref"),
                    vista.GetRowCellValue(fila, "Salida_ref"), vista.Columns["Origen"].Visible });
                // The tick and the date below are read from the database before bbiSave is
                // clicked. Their asserted values show that each grid edit is written as soon as it
                // is committed.
                Ui.En(principal, () => DatosBancos.Editar(vista, fila, "Conciliado", 1m));
                Ui.En(principal, () => DatosBancos.Editar(vista, fila, "Salida_Fecha", DateTime.Today.AddDays(-1)));
                // Editing the voucher's name leaves the reconciliation as it was.
                Ui.En(principal, () => DatosBancos.Editar(vista, fila, "Rendicion_Ref", "Depósito corregido"));
                object[] fechada = { Ui.Numero("SELECT conciliado FROM asientos WHERE generadorid = @p0", asiento),
                    Convert.ToDateTime(Ui.Sql("SELECT f_conciliacion FROM asientos WHERE generadorid = @p0", asiento)) };
                // Saving afterwards leaves both values as the edits set them.
                Ui.En(principal, () => Ui.Campo<BarButtonItem>(principal, "bbiSave").PerformClick());

                Assert.Equal(new object[] { 321.5m, "Depósito Bancario", "301", false }, celdas);
                Assert.Equal(new object[] { 1m, DateTime.Today.AddDays(-1) }, fechada);
                Assert.Equal(1m, Ui.Numero("SELECT conciliado FROM asientos WHERE generadorid = @p0", asiento));
                Assert.Equal(DateTime.Today.AddDays(-1), Convert.ToDateTime(Ui.Sql("SELECT f_conciliacion FROM asientos WHERE generadorid = @p0", asiento)));
            }
            finally
            {
                Programa.Cerrar(principal);
            }
        }

        [Fact]
        public void SoloElAsientoDeUnChequeDevueltoCambiaDeFechaDesdeLaConciliacion()
        {
            var cuenta = DatosBancos.CuentaBancaria(Ui.Unico("Cuenta Devuelto"));
            DateTime hoy = DateTime.Today;
            // The cheque is received and deposited the same day, and then
            // ChequeRechazadoAsientoIns writes the return's entry. The account therefore shows a
            // 700 debit for the deposit and a 700 credit for the return.
            var cheque = DatosBancos.ChequeRecibido(700, Ui.Unico("D"), hoy.AddDays(-5));
            DatosBancos.Deposito(cuenta.Cuenta, hoy.AddDays(-5), "401", 0, cheque.Cheque);
            ChequesDA.ChequeRechazadoAsientoIns(cheque.Cheque, false, true);
            frmMain principal = Programa.Abrir();
            try
            {
                GridView vista = DatosBancos.Cuenta(principal, "nvConciliacionBancaria", cuenta.Cuenta, hoy.AddDays(-10), hoy);
                GridControl grilla = Ui.Campo<GridControl>(principal, "gridControl1");
                // The two rows are told apart by side: the deposit by Debe, the return by Haber.
                int deposito = Ui.Fila(vista, i => Convert.ToDecimal(vista.GetRowCellValue(i, "Debe")) == 700);
                int devuelto = Ui.Fila(vista, i => Convert.ToDecimal(vista.GetRowCellValue(i, "Haber")) == 700);
                SimpleButton guardar = Ui.Campo<SimpleButton>(principal, "sbGuardarAsientoContable");
                // Double-clicking the deposit row loads it but is expected to leave the save
                // button disabled. Only the return's entry may be redated.
                bool guardaDeposito = Ui.En(principal, () =>
                {
                    vista.FocusedRowHandle = deposito;
                    DatosValores.DobleClick(grilla);
                    return guardar.Enabled;
                });
                decimal port = Ui.En(principal, () =>
                {
                    vista.FocusedRowHandle = devuelto;
                    DatosValores.DobleClick(grilla);
                    // The property grid holds the selected MovimientosBancarios. Setting its
                    // FechaAsiento and saving writes the new date, and its N_AsientoPort is
                    // returned to find every line of that entry.
                    var asiento = (MovimientosBancarios)Ui.Campo<DevExpress.XtraVerticalGrid.PropertyGridControl>(principal, "pgAsientoBanco").SelectedObject;
                    asiento.FechaAsiento = hoy.AddDays(-1);
                    guardar.PerformClick();
                    return asiento.N_AsientoPort;
                });
                DateTime enGrilla = Ui.En(principal, () => Convert.ToDateTime(vista.GetRowCellValue(devuelto, "FechaAsiento")));

                Assert.False(guardaDeposito);
                Assert.DoesNotContain("El Registro No Pudo Ser Actualizado", Ui.Mensajes);
                Assert.Equal(hoy.AddDays(-1), enGrilla);
                // The distinct date over the entry's lines, with idmodulo 47 and that port number,
                // must be the new one. A single distinct value means every line moved together.
                Assert.Equal(new[] { hoy.AddDays(-1) }, Enumerable.Range(0, 1).Select(i => Convert.ToDateTime(Ui.Sql(
                    "SELECT DISTINCT fechaasiento FROM asientos WHERE idmodulo = 47 AND n_asientoport = @p0 AND id_empresa = 1", port))));
            }
            finally
            {
                Programa.Cerrar(principal);
            }
        }

        /// <summary>Writes a statement file in the bank's layout.</summary>
        private static string Extracto(params string[] lineas)
        {
            // A unique name in the temp folder keeps statements of different tests apart, and
            // spaces are replaced so the file name has none.
            string archivo = Path.Combine(Path.GetTempPath(), Ui.Unico("extracto").Replace(" ", "_") + ".txt");
            // File.WriteAllLines writes UTF-8, so the accented header words are stored as typed.
            File.WriteAllLines(archivo, lineas);
            return archivo;
        }

        [Fact]
        public void UnExtractoDeHSBCConciliaLosMovimientosQueCoincidenYUnArchivoCualquieraSeRechaza()
        {
            var cuenta = DatosBancos.CuentaBancaria(Ui.Unico("HSBC Cuenta"));
            DateTime hoy = DateTime.Today;
            // Two deposits: 1234.5 with slip 501 and 99 with slip 502. The first one's bank line
            // is the entry the statement should reconcile.
            var primero = DatosBancos.Deposito(cuenta.Cuenta, hoy.AddDays(-4), "501", 1234.5m);
            DatosBancos.Deposito(cuenta.Cuenta, hoy.AddDays(-3), "502", 99m);
            decimal asiento = Ui.Numero("SELECT generadorid FROM asientos WHERE n_asientoglobal = @p0 AND id_cuenta = @p1", primero.NroAsientoGlobal, cuenta.Cuenta);
            // The statement uses ';' fields, dd/MM/yyyy dates and Spanish numbers, where
            // '1.234,50' is 1234.50. Its first line matches slip 501 and its amount, while the
            // -150 fee matches no entry. Both lines are dated two days back, after the deposit.
            string extracto = Extracto("Fecha;Concepto;Comprobante;Importe;Saldo",
                hoy.AddDays(-2).ToString("dd/MM/yyyy") + ";DEPOSITO EN EFECTIVO;501;1.234,50;1.234,50",
                hoy.AddDays(-2).ToString("dd/MM/yyyy") + ";COMISION MANTENIMIENTO;;-150,00;1.084,50");
            // A file without the statement's header, which must load no line.
            string otro = Extracto("Cualquier cosa", "que no es un extracto");
            frmMain principal = Programa.Abrir();
            try
            {
                GridView vista = DatosBancos.Cuenta(principal, "nvConciliacionBancaria", cuenta.Cuenta, hoy.AddDays(-10), hoy);
                Ui.En(principal, () => Ui.Campo<BarButtonItem>(principal, "barButtonImportHSBC").PerformClick());
                var importacion = Ui.Esperar<frmImportMovBancos>();
                GridView lineas = Ui.Campo<GridView>(importacion, "gridView1");
                // LeerExtracto is non-public, so Llamar calls it with the file path. The rejected
                // file leaves the line grid empty.
                int rechazado = Ui.En(importacion, () => { DatosBancos.Llamar(importacion, "LeerExtracto", otro); return lineas.RowCount; });
                // Each loaded line shows in Asiento the entry it was matched with: a key for the
                // 1234.50 deposit and 0 for the fee.
                decimal[] emparejados = Ui.En(importacion, () =>
                {
                    DatosBancos.Llamar(importacion, "LeerExtracto", extracto);
                    return Enumerable.Range(0, lineas.RowCount).Select(i => Convert.ToDecimal(lineas.GetRowCellValue(i, "Asiento"))).ToArray();
                });
                // Conciliar ticks the matched entry and dates it with the statement's date, two
                // days back, rather than the deposit's four. The open reconciliation grid is
                // expected to show the same values.
                Ui.En(importacion, () => Ui.Campo<SimpleButton>(importacion, "btnConciliar").PerformClick());
                int fila = Ui.Fila(vista, i => Convert.ToDecimal(vista.GetRowCellValue(i, "GeneradorID")) == asiento);
                object[] enPantalla = Ui.En(principal, () => new[] { vista.GetRowCellValue(fila, "Conciliado"), vista.GetRowCellValue(fila, "FechaAsiento") });

                Assert.Equal("Importar Extracto HSBC", Ui.En(importacion, () => importacion.Text));
                Assert.Contains(Ui.Mensajes, m => m.StartsWith("El archivo no es un extracto de HSBC"));
                Assert.Equal(0, rechazado);
                Assert.Equal(2, emparejados.Length);
                Assert.NotEqual(0m, emparejados[0]);
                Assert.Equal(0m, emparejados[1]);
                Assert.Contains("Se conciliaron 1 movimientos del extracto", Ui.Mensajes);
                Assert.Equal(1m, Ui.Numero("SELECT conciliado FROM asientos WHERE generadorid = @p0", asiento));
                Assert.Equal(hoy.AddDays(-2), Convert.ToDateTime(Ui.Sql("SELECT f_conciliacion FROM asientos WHERE generadorid = @p0", asiento)));
                Assert.Equal(new object[] { 1m, hoy.AddDays(-2) }, enPantalla);
            }
            finally
            {
                Programa.Cerrar(principal);
            }
        }

        [Fact]
        public void UnExtractoDeSantanderSoloSeImportaEnUnaCuentaDeSantanderYConciliaPorReferencia()
        {
            // Two bank accounts are made. The screen is opened first on the other account to check
            // that the import is refused there.
            var otra = DatosBancos.CuentaBancaria(Ui.Unico("Nacion Cuenta"));
            string nombre = Ui.Unico("Santander Cuenta");
            var cuenta = DatosBancos.CuentaBancaria(nombre);
            DateTime hoy = DateTime.Today;
            // Both deposits are 800, so only the statement's reference can tell them apart.
            DatosBancos.Deposito(cuenta.Cuenta, hoy.AddDays(-6), "601", 800m);
            var segundo = DatosBancos.Deposito(cuenta.Cuenta, hoy.AddDays(-5), "602", 800m);
            decimal asiento = Ui.Numero("SELECT generadorid FROM asientos WHERE n_asientoglobal = @p0 AND id_cuenta = @p1", segundo.NroAsientoGlobal, cuenta.Cuenta);
            // One credit of 800, dated four days back, with reference 602. A sum of conciliado
            // equal to 1 over the account shows that the 601 deposit, with the same amount, was
            // left unticked.
            string extracto = Extracto("Fecha;Sucursal;Descripción;Referencia;Débito;Crédito;Saldo",
                hoy.AddDays(-4).ToString("dd/MM/yyyy") + ";0123;Deposito;602;;800,00;800,00");
            frmMain principal = Programa.Abrir();
            try
            {
                DatosBancos.Cuenta(principal, "nvConciliacionBancaria", otra.Cuenta, hoy.AddDays(-10), hoy);
                Ui.En(principal, () => Ui.Campo<BarButtonItem>(principal, "barButtonImportSANTANDER").PerformClick());
                // A null from Ui.Ventana means no import form opened on the other account. The
                // message shown instead is checked below.
                bool abierta = Ui.Ventana<frmImportMovBancos>() != null;
                DatosBancos.Cuenta(principal, "nvConciliacionBancaria", cuenta.Cuenta, hoy.AddDays(-10), hoy);
                Ui.En(principal, () => Ui.Campo<BarButtonItem>(principal, "barButtonImportSANTANDER").PerformClick());
                var importacion = Ui.Esperar<frmImportMovBancos>();
                Ui.En(importacion, () =>
                {
                    DatosBancos.Llamar(importacion, "LeerExtracto", extracto);
                    Ui.Campo<SimpleButton>(importacion, "btnConciliar").PerformClick();
                });

                Assert.False(abierta);
                Assert.Contains(Ui.Mensajes, m => m.StartsWith("Seleccione la Cuenta Bancaria Correcta"));
                // The title ends with the name passed to CuentaBancaria, which is the ledger
                // account's name.
                Assert.Equal("Importar Extracto Santander - " + nombre, Ui.En(importacion, () => importacion.Text));
                Assert.Equal(1m, Ui.Numero("SELECT conciliado FROM asientos WHERE generadorid = @p0", asiento));
                Assert.Equal(1m, Ui.Numero("SELECT sum(conciliado) FROM asientos WHERE id_cuenta = @p0", cuenta.Cuenta));
            }
            finally
            {
                Programa.Cerrar(principal);
            }
        }

        [Fact]
        public void UnDepositoDeEfectivoYUnChequeDeCarteraGuardaSuAsientoYSacaElChequeDeCartera()
        {
            var cuenta = DatosBancos.CuentaBancaria(Ui.Unico("Cuenta Deposito"));
            string numero = Ui.Unico("DP");
            // The 640 cheque is in the portfolio with a number unique to this test, so it can be
            // found in the screen's cheque list.
            var cheque = DatosBancos.ChequeRecibido(640, numero, DateTime.Today);
            frmMain principal = Programa.Abrir();
            try
            {
                // Navigation goes through Ui.Despachar and the form is then awaited with
                // Ui.Esperar, instead of being navigated inline as for the other screens.
                Ui.Despachar(() => Sesion.Navegar(principal, "nvDepositosBancarios"));
                var depositos = Ui.Esperar<frmListadoDepositos>();
                Ui.En(depositos, () =>
                {
                    // Saving before any account or value is chosen is expected to show the message
                    // asserted below.
                    Ui.Campo<SimpleButton>(depositos, "btnGuardar").PerformClick();
                    Ui.Campo<TextEdit>(depositos, "txtBoleta").Text = "7788";
                    Ui.Campo<LookUpEdit>(depositos, "lookUpCuentaBancaria").EditValue = cuenta.Cuenta;
                    // 360 cash plus the 640 cheque make the 1000 that the list and the bank line
                    // show.
                    Ui.Campo<TextEdit>(depositos, "txtEfectivo").Text = "360";
                    Ui.Campo<SimpleButton>(depositos, "btnAgregarEfectivo").PerformClick();
                    GridView cartera = Ui.Campo<GridView>(depositos, "gvCartera");
                    cartera.FocusedRowHandle = Ui.Fila(cartera, "Numero", numero);
                    Ui.Campo<SimpleButton>(depositos, "btnAgregarCheque").PerformClick();
                    Ui.Campo<SimpleButton>(depositos, "btnGuardar").PerformClick();
                });
                // The deposit is found by its slip and account to get the global entry number
                // shared by its lines.
                decimal global = Ui.Numero("SELECT n_asientoglobal FROM depositos_bancarios WHERE boleta_deposito = '7788' AND id_cuenta = @p0", cuenta.Cuenta);
                GridView lista = Ui.Campo<GridView>(depositos, "gvDepositos");
                bool listado = Ui.En(depositos, () => Enumerable.Range(0, lista.RowCount).Any(i => Convert.ToDecimal(lista.GetRowCellValue(i, "N_AsientoGlobal")) == global
                    && Convert.ToDecimal(lista.GetRowCellValue(i, "Importe")) == 1000));

                Assert.Contains("Elija la cuenta bancaria e ingrese los valores a depositar", Ui.Mensajes);
                Assert.Contains(Ui.Mensajes, m => m.StartsWith("Se grabó el depósito"));
                Assert.True(listado);
                // The entry's lines are +1000 on the bank's ledger account, -640 on 'Cheques de
                // Terceros' and -360 on 'Caja', so they sum to zero.
                Assert.Equal(1000m, Ui.Numero("SELECT principal_orig FROM asientos WHERE n_asientoglobal = @p0 AND id_cuenta = @p1", global, cuenta.Cuenta));
                Assert.Equal(-640m, Ui.Numero("SELECT principal_orig FROM asientos WHERE n_asientoglobal = @p0 AND id_cuenta = @p1", global, DatosValores.Cuenta("Cheques de Terceros")));
                Assert.Equal(-360m, Ui.Numero("SELECT principal_orig FROM asientos WHERE n_asientoglobal = @p0 AND id_cuenta = @p1", global, DatosValores.Cuenta("Caja")));
                // The cheque's estado becomes 2, and it no longer appears among the portfolio
                // cheques for banks.
                Assert.Equal(2m, Ui.Numero("SELECT estado FROM valores_en_cartera WHERE generadorid = @p0", cheque.Cheque));
                Assert.DoesNotContain(IngresoValoresDA.selectChequesCarteraBanco(1), c => c.GeneradorId == cheque.Cheque);
            }
            finally
            {
                Programa.Cerrar(principal);
            }
        }

        [Fact]
        public void UnDepositoSeModificaYAlEliminarloSuChequeVuelveACartera()
        {
            var cuenta = DatosBancos.CuentaBancaria(Ui.Unico("Cuenta Deposito Edicion"));
            var cheque = DatosBancos.ChequeRecibido(410, Ui.Unico("DE"), DateTime.Today);
            // Spaces are removed from the slip so that the filter text and the 'X'-suffixed slip
            // match as typed.
            string boleta = Ui.Unico("B").Replace(" ", "");
            // A deposit of 90 cash and the 410 cheque, whose entry has three lines: bank, cash and
            // cheque.
            var deposito = DatosBancos.Deposito(cuenta.Cuenta, DateTime.Today, boleta, 90, cheque.Cheque);
            frmMain principal = Programa.Abrir();
            try
            {
                Ui.Despachar(() => Sesion.Navegar(principal, "nvDepositosBancarios"));
                var depositos = Ui.Esperar<frmListadoDepositos>();
                GridView lista = Ui.Campo<GridView>(depositos, "gvDepositos");
                int detalle = Ui.En(depositos, () =>
                {
                    // Filtering by the unique slip makes row 0 this deposit, which Modificar then
                    // opens.
                    Ui.Campo<TextEdit>(depositos, "txtFiltroNumero").Text = boleta;
                    Ui.Campo<SimpleButton>(depositos, "btnBuscar").PerformClick();
                    lista.FocusedRowHandle = 0;
                    Ui.Campo<SimpleButton>(depositos, "btnModificar").PerformClick();
                    Ui.Campo<TextEdit>(depositos, "txtBoleta").Text = boleta + "X";
                    Ui.Campo<DateEdit>(depositos, "dateEditFecha").EditValue = DateTime.Today.AddDays(-1);
                    // The detail grid is counted before saving. It shows two rows, against the
                    // three lines the entry has in asientos.
                    int lineas = Ui.Campo<GridView>(depositos, "gvDetalle").RowCount;
                    Ui.Campo<SimpleButton>(depositos, "btnGuardar").PerformClick();
                    return lineas;
                });
                // The edit keeps the same global entry number: slip and date change on its rows,
                // and it still has three lines.
                object[] modificado = { Ui.Sql("SELECT DISTINCT boleta_deposito FROM depositos_bancarios WHERE n_asientoglobal = @p0", deposito.NroAsientoGlobal),
                    Convert.ToDateTime(Ui.Sql("SELECT DISTINCT fechaasiento FROM asientos WHERE n_asientoglobal = @p0", deposito.NroAsientoGlobal)),
                    Ui.Numero("SELECT count(*) FROM asientos WHERE n_asientoglobal = @p0", deposito.NroAsientoGlobal) };
                Ui.En(depositos, () =>
                {
                    // The renamed slip is filtered on to select and delete the deposit.
                    Ui.Campo<TextEdit>(depositos, "txtFiltroNumero").Text = boleta + "X";
                    Ui.Campo<SimpleButton>(depositos, "btnBuscar").PerformClick();
                    lista.FocusedRowHandle = 0;
                    Ui.Campo<SimpleButton>(depositos, "btnEliminar").PerformClick();
                });

                Assert.Equal(2, detalle);
                Assert.Equal(new object[] { boleta + "X", DateTime.Today.AddDays(-1), 3m }, modificado);
                // Deletion removes every entry line and deposit row and sets the cheque's estado
                // back to 0, which returns it to the portfolio list.
                Assert.Equal(0m, Ui.Numero("SELECT count(*) FROM asientos WHERE n_asientoglobal = @p0", deposito.NroAsientoGlobal));
                Assert.Equal(0m, Ui.Numero("SELECT count(*) FROM depositos_bancarios WHERE n_asientoglobal = @p0", deposito.NroAsientoGlobal));
                Assert.Equal(0m, Ui.Numero("SELECT estado FROM valores_en_cartera WHERE generadorid = @p0", cheque.Cheque));
                Assert.Contains(IngresoValoresDA.selectChequesCarteraBanco(1), c => c.GeneradorId == cheque.Cheque);
            }
            finally
            {
                Programa.Cerrar(principal);
            }
        }

        [Fact]
        public void UnChequeQueYaNoEstaEnCarteraNoSeDepositaYElDepositoNoSeGraba()
        {
            var cuenta = DatosBancos.CuentaBancaria(Ui.Unico("Cuenta Doble"));
            var cheque = DatosBancos.ChequeRecibido(150, Ui.Unico("DD"), DateTime.Today);
            DatosBancos.Deposito(cuenta.Cuenta, DateTime.Today, "901", 0, cheque.Cheque);
            // The entry-number counter is read after the first deposit so the failed second one
            // can be compared against it.
            decimal asientos = Ui.Numero("SELECT numero FROM numeros_asientos WHERE id_port = 0");

            // Record.Exception keeps what the second deposit of the same cheque throws, instead of
            // failing the test.
            Exception error = Record.Exception(() => DatosBancos.Deposito(cuenta.Cuenta, DateTime.Today, "902", 0, cheque.Cheque));

            Assert.Contains("no está en cartera", error.Message);
            // No deposit row with slip 902 exists, and the counter is unchanged, so the failed
            // save used no entry number.
            Assert.Equal(0m, Ui.Numero("SELECT count(*) FROM depositos_bancarios WHERE boleta_deposito = '902' AND id_cuenta = @p0", cuenta.Cuenta));
            Assert.Equal(asientos, Ui.Numero("SELECT numero FROM numeros_asientos WHERE id_port = 0"));
        }

        [Fact]
        public void ConciliadoElMovimientoDeUnaOrdenDePagoLaOrdenYaNoSeAnula()
        {
            var cuenta = DatosBancos.CuentaBancaria(Ui.Unico("Cuenta Orden"));
            decimal proveedor = DatosValores.Agente(Ui.Unico("Proveedor Conciliado"), 5);
            string numero = Ui.Unico("OP").Replace(" ", "");
            // An order of payment header gets a transfer line of 450 from this account's bank.
            // sp_Pagos_Asiento_Comprob_Ins_Upd then writes its entry, and the line on the bank's
            // ledger account is the one reconciled.
            decimal orden = Ui.Numero(@"INSERT INTO comprobantes_header (id_empresa, id_agente_asiento, idmodulo, n_comprobantefiscal, f_comprobante, fechaasiento, n_asientoglobal, n_asientoport)
                VALUES (1, @p0, 39, @p1, @p2::timestamp, @p2::timestamp, 0, 0) RETURNING generadorid", proveedor, numero, DateTime.Today);
            Ui.Sql("INSERT INTO pagos_valores (id_pagos_header, forma_pago, id_banco, numero, fecha, importe) VALUES (@p0, 'Transferencia', @p1, 'T-1', @p2::timestamp, 450)", orden, cuenta.Banco, DateTime.Today);
            Ui.Sql("SELECT sp_Pagos_Asiento_Comprob_Ins_Upd(@p0, 0, 0, 0)", orden);
            decimal asiento = Ui.Numero("SELECT generadorid FROM asientos WHERE id_comp_header = @p0 AND id_cuenta = @p1", orden, cuenta.Cuenta);
            string control;

            // Before reconciling, the order may be annulled. After ConciliacionDA.update ticks its
            // entry, the same check fails and returns the message asserted.
            Assert.True(PagosDA.ControlAnulacionPagos(out control, proveedor, DateTime.Today, numero));
            Assert.Equal(1, ConciliacionDA.update(new Conciliacion { Origen = 39, Generadorid = asiento, Conciliado = 1, Salida_Fecha = DateTime.Today }));
            Assert.False(PagosDA.ControlAnulacionPagos(out control, proveedor, DateTime.Today, numero));
            Assert.Equal("La orden de pago tiene valores conciliados", control);
            // The same entry sent with Origen 25 updates no row, as the returned 0 shows.
            Assert.Equal(0, ConciliacionDA.update(new Conciliacion { Origen = 25, Generadorid = asiento, Conciliado = 0, Salida_Fecha = DateTime.Today }));
        }

        [Fact]
        public void LasTransferenciasBancariasListanLasQuePaganLasOrdenesDePago()
        {
            string proveedor = Ui.Unico("Proveedor Transferencia");
            decimal agente = DatosValores.Agente(proveedor, 5);
            decimal orden = Ui.Numero(@"INSERT INTO comprobantes_header (id_empresa, id_agente_asiento, idmodulo, n_comprobantefiscal, f_comprobante, fechaasiento)
                VALUES (1, @p0, 39, 'OP 0001-00000777', @p1::timestamp, @p1::timestamp) RETURNING generadorid", agente, DateTime.Today);
            // The order pays 2500 by transfer from bank 901 and 100 in cash. Only the transfer is
            // expected in the list.
            Ui.Sql("INSERT INTO pagos_valores (id_pagos_header, forma_pago, id_banco, numero, fecha, importe) VALUES (@p0, 'Transferencia', 901, 'TR-9', @p1::timestamp, 2500)", orden, DateTime.Today);
            Ui.Sql("INSERT INTO pagos_valores (id_pagos_header, forma_pago, importe) VALUES (@p0, 'Efectivo', 100)", orden);
            frmMain principal = Programa.Abrir();
            try
            {
                Sesion.Navegar(principal, "nvTransferencias");
                GridView vista = Ui.Campo<GridView>(principal, "gridView1");
                // Rows are limited to this test's supplier and joined as 'bank number amount
                // order', so the bank's name, the transfer number and the order number are checked
                // in one comparison.
                string[] filas = Ui.En(principal, () => Enumerable.Range(0, vista.RowCount).Where(i => (string)vista.GetRowCellValue(i, "Persona") == proveedor)
                    .Select(i => vista.GetRowCellValue(i, "Banco") + " " + vista.GetRowCellValue(i, "Numero") + " " + Convert.ToDecimal(vista.GetRowCellValue(i, "Importe"))
                        + " " + vista.GetRowCellValue(i, "Salida_ref")).ToArray());

                Assert.Equal(new[] { "Banco de Prueba TR-9 2500 OP 0001-00000777" }, filas);
            }
            finally
            {
                Programa.Cerrar(principal);
            }
        }
    }
}
