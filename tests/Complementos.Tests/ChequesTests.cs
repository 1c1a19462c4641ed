/*
 * Drives the running accounting application through frmMain to check how cheques are listed,
 * edited, rejected and reported. Each test seeds rows with SQL or the DatosBancos and DatosValores
 * helpers, opens the main form with Programa.Abrir, reaches a screen with Sesion.Navegar, and
 * reads or changes DevExpress grids and editors found by field name through Ui.Campo. Work on
 * controls is wrapped in Ui.En with the form that owns them. Assertions compare what the screens
 * showed against database rows, the DA classes and the texts gathered in Ui.Mensajes. Every test
 * that opens the main form closes it in a finally block, and one test calls the DA layer with no
 * form at all.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Alpha.Contable.Complementos;
using Alpha.Contable.Complementos.DA;
using Alpha.Contable.Complementos.Entities;
using Alpha.Contable.Complementos.Formularios;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using Xunit;

namespace Complementos.Tests
{
    /// <summary>
    /// Own cheques (the four lists), third-party cheques (list, date edit, the receipt that brought
    /// one), their rejection (frmRechazarCheques) and the report of cheques not reconciled,
    /// reached from frmMain.
    /// </summary>
    public class ChequesTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test connects to the database and
        /// runs DatosValores.Cuentas before it seeds anything.
        /// </summary>
        public ChequesTests()
        {
            BaseDeDatos.Conectar();
            DatosValores.Cuentas();
        }

        [Theory]
        [InlineData("nvChequesPropiosTodos", "E D R A")]
        [InlineData("nvChequesPropiosEntregados", "E D")]
        [InlineData("nvChequesPropiosRechazados", "R")]
        [InlineData("nvChequesPropiosAnulados", "A")]
        public void CadaListaDeChequesPropiosMuestraLosDeSuEstado(string item, string cheques)
        {
            // A unique supplier name lets the grid filter below keep only this run's cheques, even
            // when earlier runs left rows behind.
            string proveedor = Ui.Unico("Proveedor Cheques");
            decimal agente = DatosValores.Agente(proveedor, 5);
            // RETURNING hands back the new header's generadorid, which links the cheques inserted
            // next.
            decimal orden = Ui.Numero(@"INSERT INTO comprobantes_header (id_empresa, id_agente_asiento, idmodulo, n_comprobantefiscal, f_comprobante, fechaasiento)
                VALUES (1, @p0, 39, 'OP 0001-00000888', @p1::timestamp, @p1::timestamp) RETURNING generadorid", agente, DateTime.Today);
            // Four own cheques named E, D, R and A: E has conciliado 0 and no state, D has
            // conciliado 1 and no state, R is Rechazado and A is Anulado. Each InlineData string
            // lists the names its list must show, in grid order.
            foreach (var (numero, conciliado, estado) in new[] { ("E", 0, null), ("D", 1, null), ("R", 0, "Rechazado"), ("A", 0, "Anulado") })
                Ui.Sql(@"INSERT INTO pagos_valores (id_pagos_header, forma_pago, id_banco, numero, fecha, importe, conciliado, estado_cheque)
                    VALUES (@p0, 'Cheque Propio', 901, @p1, @p2::timestamp, 100, @p3, @p4)", orden, numero, DateTime.Today, conciliado, estado);
            frmMain principal = Programa.Abrir();
            try
            {
                Sesion.Navegar(principal, item);
                GridView vista = Ui.Campo<GridView>(principal, "gridView1");
                // Keeps only this supplier's rows, as pairs of cheque number and state text, in
                // the grid's row order.
                string[][] filas = Ui.En(principal, () => Enumerable.Range(0, vista.RowCount).Where(i => (string)vista.GetRowCellValue(i, "Persona") == proveedor)
                    .Select(i => new[] { (string)vista.GetRowCellValue(i, "Numero_Cheque"), (string)vista.GetRowCellValue(i, "Estado") }).ToArray());

                Assert.Equal(cheques, string.Join(" ", filas.Select(f => f[0])));
                // Only the first row's state is checked. It is looked up by the first letter of
                // the expected list, so "E D" needs Entregado and "R" needs Rechazado. The D
                // cheque's state text is never asserted.
                Assert.Equal(new Dictionary<string, string> { { "E", "Entregado" }, { "R", "Rechazado" }, { "A", "Anulado" } }[cheques.Substring(0, 1)], filas[0][1]);
            }
            finally
            {
                Programa.Cerrar(principal);
            }
        }

        /// <summary>A click on a row of the popup's property grid.</summary>
        private static void ClicEnFila(PropertyGridControl grilla, string fila)
        {
            // Reads the grid's non-public lineRows list to turn the named row into its visual
            // index, then invokes DataGridView's non-public OnCellClick for column 1 at that
            // index. A row name missing from the list gives index -1.
            var lineas = (List<BaseRow>)typeof(PropertyGridControl).GetField("lineRows", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(grilla);
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grilla, new object[] { new DataGridViewCellEventArgs(1, lineas.IndexOf(grilla.GetRowByName(fila))) });
        }

        [Fact]
        public void UnChequeDeTercerosEnCarteraCambiaDeFechaYAbreElReciboQueLoTrajo()
        {
            // This cheque stays in portfolio. The second cheque, received on the same day, is
            // deposited so that it leaves portfolio.
            string numero = Ui.Unico("T");
            var cheque = DatosBancos.ChequeRecibido(530, numero, DateTime.Today.AddDays(-1));
            var cuenta = DatosBancos.CuentaBancaria(Ui.Unico("Cuenta Terceros"));
            var depositado = DatosBancos.ChequeRecibido(120, Ui.Unico("T"), DateTime.Today.AddDays(-1));
            DatosBancos.Deposito(cuenta.Cuenta, DateTime.Today, "TD", 0, depositado.Cheque);
            frmMain principal = Programa.Abrir();
            try
            {
                Sesion.Navegar(principal, "nvChequesTerceros");
                GridView vista = Ui.Campo<GridView>(principal, "gridView1");
                GridControl grilla = Ui.Campo<GridControl>(principal, "gridControl1");
                PropertyGridControl popup = Ui.Campo<PropertyGridControl>(principal, "pgChequesTerceros");
                // Row handle of the portfolio cheque, found by its GeneradorId.
                int fila = Ui.Fila(vista, "GeneradorId", cheque.Cheque);
                // The origin cells are captured before any edit, so they show the listing as it
                // first loaded.
                object[] celdas = Ui.En(principal, () => new[] { vista.GetRowCellValue(fila, "Estado"), vista.GetRowCellValue(fila, "TipoComprobanteOrigen"),
                    vista.GetRowCellValue(fila, "IdentificacionComprobanteOrigen"), vista.GetRowCellValue(fila, "Banco") });
                // A double-click on the focused row opens the edit popup. The date is set on the
                // popup's bound Cheques_de_terceros object, 20 days ahead, and the save button
                // stores it.
                Ui.En(principal, () =>
                {
                    vista.FocusedRowHandle = fila;
                    DatosValores.DobleClick(grilla);
                    ((Cheques_de_terceros)popup.SelectedObject).Fecha = DateTime.Today.AddDays(20);
                    Ui.Campo<SimpleButton>(principal, "sbGuardarEdicionCheque").PerformClick();
                });
                // Read back after the save, so the test proves the grid shows the new date and not
                // only the database.
                DateTime enGrilla = Ui.En(principal, () => Convert.ToDateTime(vista.GetRowCellValue(fila, "Fecha")));
                // Reopens the popup for the same cheque, because its receipt row is clicked next.
                Ui.En(principal, () =>
                {
                    vista.FocusedRowHandle = fila;
                    DatosValores.DobleClick(grilla);
                });
                Ui.En(principal, () => ClicEnFila(popup, "edrChequeRecibo"));
                // Clicking edrChequeRecibo opens a report viewer form, which Ui.Esperar picks up.
                var visor = Ui.Esperar<Alpha.Contable.Complementos.Reportes.frmCrystalReporte>();
                // Each parameter is mapped by name to its first current value. The map is built
                // before the viewer closes.
                var parametros = Ui.En(visor, () => Ui.Campo<CrystalReportViewer>(visor, "crystalReportViewer1").ParameterFieldInfo
                    .ToDictionary(p => p.Name, p => p.CurrentValues[0].Value));
                Ui.En(visor, () => visor.Close());
                // The deposited cheque is opened and saved without changes. That save must raise
                // the "only portfolio cheques" message asserted below.
                Ui.En(principal, () =>
                {
                    vista.FocusedRowHandle = Ui.Fila(vista, "GeneradorId", depositado.Cheque);
                    DatosValores.DobleClick(grilla);
                    Ui.Campo<SimpleButton>(principal, "sbGuardarEdicionCheque").PerformClick();
                });

                // The receipt identification is "X 0002-" plus the receipt number padded to eight
                // digits, so receipt 42 reads X 0002-00000042.
                Assert.Equal(new object[] { "En Cartera", "Recibo", "X 0002-" + cheque.Recibo.N_Comprobante.ToString("00000000"), "Banco de Prueba" }, celdas);
                Assert.Equal(DateTime.Today.AddDays(20), Convert.ToDateTime(Ui.Sql("SELECT fecha FROM valores_en_cartera WHERE generadorid = @p0", cheque.Cheque)));
                Assert.Equal(DateTime.Today.AddDays(20), enGrilla);
                // The receipt report receives the cheque's client as @Id_Cliente and the receipt
                // number as @Numero_Desde.
                Assert.Equal(cheque.Cliente, Convert.ToDecimal(parametros["@Id_Cliente"]));
                Assert.Equal(cheque.Recibo.N_Comprobante, Convert.ToDecimal(parametros["@Numero_Desde"]));
                Assert.Contains("Solo es posible actualizar cheques en cartera", Ui.Mensajes);
            }
            finally
            {
                Programa.Cerrar(principal);
            }
        }

        [Fact]
        public void UnChequeDepositadoSeRechazaDebitandoAlClienteYDeshaciendoElCobro()
        {
            // The cheque is received three days ago and deposited two days ago into a new account,
            // so the rejection must reverse that deposit.
            var cuenta = DatosBancos.CuentaBancaria(Ui.Unico("Cuenta Rechazo"));
            string numero = Ui.Unico("RZ");
            var cheque = DatosBancos.ChequeRecibido(880, numero, DateTime.Today.AddDays(-3));
            DatosBancos.Deposito(cuenta.Cuenta, DateTime.Today.AddDays(-2), "RZ1", 0, cheque.Cheque);
            frmMain principal = Programa.Abrir();
            try
            {
                // Navigation runs through Ui.Despachar, and the rejection form that opens is then
                // taken with Ui.Esperar.
                Ui.Despachar(() => Sesion.Navegar(principal, "navRechazarCheques"));
                var rechazo = Ui.Esperar<frmRechazarCheques>();
                // Three clicks on Aceptar. The first has no bank or number, the second has a
                // number that bank 901 does not have, and the third has the real number with both
                // options checked. Each click produces one of the three messages asserted below.
                Ui.En(rechazo, () =>
                {
                    Ui.Campo<SimpleButton>(rechazo, "btnAceptar").PerformClick();
                    Ui.Campo<LookUpEdit>(rechazo, "lookUpBanco").EditValue = 901;
                    Ui.Campo<TextEdit>(rechazo, "txtNumero").Text = numero + "X";
                    Ui.Campo<SimpleButton>(rechazo, "btnAceptar").PerformClick();
                    Ui.Campo<TextEdit>(rechazo, "txtNumero").Text = numero;
                    Ui.Campo<CheckEdit>(rechazo, "checkDeshacerCobros").Checked = true;
                    Ui.Campo<CheckEdit>(rechazo, "checkGenerarDebito").Checked = true;
                    Ui.Campo<SimpleButton>(rechazo, "btnAceptar").PerformClick();
                });
                // The rejection voucher is found by idmodulo 47 with the client as agent. The next
                // test uses the same lookup.
                decimal comprobante = Ui.Numero("SELECT generadorid FROM comprobantes_header WHERE idmodulo = 47 AND id_agente_asiento = @p0", cheque.Cliente);
                string control;
                decimal idValor;

                Assert.Contains("Ingrese el banco y el número del cheque", Ui.Mensajes);
                Assert.Contains("No existe el cheque número " + numero + "X de ese banco", Ui.Mensajes);
                Assert.Contains("Se registró el rechazo del cheque " + numero, Ui.Mensajes);
                // After the rejection the stored state of the deposited cheque must be 3.
                Assert.Equal(3m, Ui.Numero("SELECT estado FROM valores_en_cartera WHERE generadorid = @p0", cheque.Cheque));
                Assert.Equal(new[] { 0m, 2m }, DatosValores.Asiento(comprobante));
                // The client is debited 880 on the first account with id_rol 2, ordered by
                // generadorid.
                Assert.Equal(880m, Ui.Numero("SELECT principal_orig FROM asientos WHERE id_comp_header = @p0 AND id_agente_asiento = @p1 AND id_cuenta = (SELECT generadorid FROM cuentas WHERE id_rol = 2 ORDER BY generadorid LIMIT 1)", comprobante, cheque.Cliente));
                // The deposit account is credited the same 880 as -880, and its observation starts
                // with the returned-cheque text and the number.
                Assert.Equal(-880m, Ui.Numero("SELECT principal_orig FROM asientos WHERE id_comp_header = @p0 AND id_cuenta = @p1", comprobante, cuenta.Cuenta));
                Assert.StartsWith("Ch. Devuelto Nu. " + numero, (string)Ui.Sql("SELECT observaciones FROM asientos WHERE id_comp_header = @p0 AND id_cuenta = @p1", comprobante, cuenta.Cuenta));
                // With the collection undone, the client shows exactly one unpaid item of 880.
                Assert.Equal(880m, CobranzasDetailDA.cobrosImpagosSel(cheque.Cliente).Single().SubTotal);
                // Checking the same number and bank again now fails and reports that the cheque
                // was already rejected.
                Assert.False(ChequesDA.ChequeRechazadoControl(out control, out idValor, numero, 901));
                Assert.Equal("El cheque número " + numero + " ya fue rechazado", control);
            }
            finally
            {
                Programa.Cerrar(principal);
            }
        }

        [Fact]
        public void UnChequeEnCarteraSeDevuelveContraLaCuentaDeRechazadosYSaleDeCartera()
        {
            DatosBancos.CuentaBancaria(Ui.Unico("Cuenta Devolucion"));
            string numero = Ui.Unico("DV");
            var cheque = DatosBancos.ChequeRecibido(275, numero, DateTime.Today);
            string control;
            decimal idValor;

            // For a cheque still in portfolio the control passes and returns its value id through
            // idValor. That id is what the voucher insert needs.
            Assert.True(ChequesDA.ChequeRechazadoControl(out control, out idValor, numero, 901));
            // Both flags are false. The assertions below show that the receipt keeps its 275 total
            // while the cheque leaves portfolio as Rechazado.
            ChequesDA.ChequeRechazadoAsientoIns(idValor, false, false);
            decimal comprobante = Ui.Numero("SELECT generadorid FROM comprobantes_header WHERE idmodulo = 47 AND id_agente_asiento = @p0", cheque.Cliente);

            Assert.Equal(cheque.Cheque, idValor);
            // The voucher moves 275 from Cheques de Terceros, credited -275, to Cheques
            // Rechazados, debited 275.
            Assert.Equal(275m, Ui.Numero("SELECT principal_orig FROM asientos WHERE id_comp_header = @p0 AND id_cuenta = @p1", comprobante, DatosValores.Cuenta("Cheques Rechazados")));
            Assert.Equal(-275m, Ui.Numero("SELECT principal_orig FROM asientos WHERE id_comp_header = @p0 AND id_cuenta = @p1", comprobante, DatosValores.Cuenta("Cheques de Terceros")));
            Assert.DoesNotContain(IngresoValoresDA.selectChequesCarteraBanco(1), c => c.GeneradorId == cheque.Cheque);
            Assert.Equal(275m, Ui.Numero("SELECT sum(total) FROM cobranzas_detail WHERE id_cobranzas_header = @p0", cheque.Recibo.Generadorid));
            Assert.Equal("Rechazado", Cheques_de_tercerosDA.selectOne(cheque.Cheque).Estado);
        }

        [Fact]
        public void ElReporteDeChequesNoConciliadosRecibeElBancoLaFechaYElSaldoDelBanco()
        {
            // A fresh account gives a bank whose combo item begins with its code followed by " -
            // ".
            var cuenta = DatosBancos.CuentaBancaria(Ui.Unico("Cuenta Reporte"));
            frmMain principal = Programa.Abrir();
            try
            {
                Sesion.Navegar(principal, "nvReporteChequesNo");
                var reporte = Ui.Esperar<frmReporte>();
                var controles = Ui.Campo<List<BaseEdit>>(reporte, "listaControles");
                string banco = Ui.En(reporte, () =>
                {
                    var combo = (DevExpress.XtraEditors.ComboBox)controles.Single(c => c.Name == "Banco");
                    // Single throws unless exactly one combo item starts with this bank's prefix.
                    combo.EditValue = combo.Properties.Items.Cast<string>().Single(i => i.StartsWith(cuenta.Banco + " - "));
                    controles.Single(c => c.Name == "SaldoAl").EditValue = new DateTime(2026, 3, 31);
                    // The balance is typed with a comma decimal separator and must reach the
                    // report as 1500.25.
                    controles.Single(c => c.Name == "SaldoSegunBco").EditValue = "1500,25";
                    Ui.Campo<SimpleButton>(reporte, "btnVerReporte").PerformClick();
                    // The selected item text is returned so the bank parameter can be checked
                    // against it.
                    return (string)combo.EditValue;
                });
                var visor = Ui.Campo<CrystalReportViewer>(reporte, "crystalReportViewer1");
                var parametros = Ui.En(reporte, () => visor.ParameterFieldInfo.ToDictionary(p => p.Name, p => p.CurrentValues[0].Value));
                string plantilla = Ui.En(reporte, () => ((ReportDocument)visor.ReportSource).FileName);

                Assert.Equal("Reporte de Cheques No Conciliados", Ui.En(reporte, () => reporte.Text));
                Assert.EndsWith("Rep_Cheques_No_Conciliados.rpt", plantilla);
                // @IdBanco must equal the first two characters of the selected item text.
                Assert.Equal(banco.Substring(0, 2), parametros["@IdBanco"]);
                // The date reaches the report as a short date string in the current culture.
                Assert.Equal(new DateTime(2026, 3, 31).ToShortDateString(), parametros["@Fecha"]);
                Assert.Equal(1500.25, Convert.ToDouble(parametros["@SaldoConciliacion"]));
                Assert.Equal(1, Convert.ToInt32(parametros["@Id_Empresa"]));
            }
            finally
            {
                Programa.Cerrar(principal);
            }
        }
    }
}
