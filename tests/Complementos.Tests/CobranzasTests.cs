/*
 * Drives the receipt screens and their data layer against the database. DatosValores seeds what
 * each test needs with plain SQL (accounts, agents, vouchers), and it can save a receipt straight
 * through CobranzasHeaderDA. The tests open the main form, click through its controls, and then
 * check comprobantes_header, asientos and other tables. Each test makes its own agent, so queries
 * filtered by that agent see only its rows. The constructor runs before every test: it connects,
 * makes the shared accounts if they are absent, and empties Ui.Mensajes, so message checks see
 * only what the test itself produced.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Alpha.Contable.Complementos;
using Alpha.Contable.Complementos.DA;
using Alpha.Contable.Complementos.Entities;
using Alpha.Contable.Complementos.ViewModels;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace Complementos.Tests
{
    /// <summary>
    /// Data of receipts, payment orders and purchases, made with plain SQL: clients, suppliers,
    /// the company's accounts, sales and purchase vouchers.
    /// </summary>
    internal static class DatosValores
    {
        /// <summary>The accounts the entries post to, made once.</summary>
        public static void Cuentas()
        {
            // Every insert here is guarded by NOT EXISTS, so running the seed before each test
            // still leaves one row per item. Bank 901 is the one that cheques and the Banco
            // account are tied to.
            Ui.Sql(@"INSERT INTO bancos (generadorid, nombre) SELECT 901, 'Banco de Prueba' WHERE NOT EXISTS (SELECT 1 FROM bancos WHERE generadorid = 901)");
            string[] conceptos = { "Caja", "Cheques de Terceros", "Banco", "Anticipos de Clientes", "Retención IVA", "Documento",
                "Retenciones IVA a Pagar", "Retenciones IIBB a Pagar", "Retenciones Ganancias a Pagar" };
            foreach (string concepto in conceptos)
            {
                // Each concept gets an account named after it and numbered 'T-' plus the name,
                // then a cuentasasociadas row of that type pointing to it. Only the Banco type
                // carries bank 901; the others carry 0. A value form with no row here has no
                // account, which the Retención SUSS test relies on.
                Ui.Sql(@"INSERT INTO cuentas (id_empresa, cuentanombre, cuentanumero, imputable)
                        SELECT 1, @p0::varchar, 'T-' || @p0::varchar, 'S' WHERE NOT EXISTS (SELECT 1 FROM cuentas WHERE cuentanombre = @p0::varchar)", concepto);
                Ui.Sql(@"INSERT INTO cuentasasociadas (id_empresa, tipo, id_banco, numero_cuenta, id_cuenta)
                        SELECT 1, @p0::varchar, CASE WHEN @p0::varchar = 'Banco' THEN 901 ELSE 0 END, '901-1', generadorid FROM cuentas
                        WHERE cuentanombre = @p0::varchar AND NOT EXISTS (SELECT 1 FROM cuentasasociadas WHERE tipo = @p0::varchar)", concepto);
            }
            // The tests find the client account as the first account with role 2, and the supplier
            // account by role 5. So these accounts are made only when no account of that role
            // exists yet.
            Ui.Sql(@"INSERT INTO cuentas (id_empresa, id_rol, cuentanombre, cuentanumero, imputable)
                    SELECT 1, 2, 'Deudores por Ventas', '1.3', 'S' WHERE NOT EXISTS (SELECT 1 FROM cuentas WHERE id_rol = 2)");
            Ui.Sql(@"INSERT INTO cuentas (id_empresa, id_rol, cuentanombre, cuentanumero, imputable)
                    SELECT 1, 5, 'Proveedores', '2.1', 'S' WHERE NOT EXISTS (SELECT 1 FROM cuentas WHERE id_rol = 5)");
        }

        public static decimal Cuenta(string nombre) => Ui.Numero("SELECT generadorid FROM cuentas WHERE cuentanombre = @p0", nombre);

        /// <summary>
        /// Makes a new agent on every call, even with a repeated name, and authorises it for the
        /// role given. The tests pass 2 for clients and 5 for suppliers.
        /// </summary>
        public static decimal Agente(string nombre, int rol, string cuit = "")
        {
            decimal id = Ui.Numero("INSERT INTO agentes (nombre, documento_numero, id_condiva) VALUES (@p0, @p1, 1) RETURNING generadorid", nombre, cuit);
            Ui.Sql("INSERT INTO roles_autorizados (gid_master, id_rol) VALUES (@p0, @p1)", id, rol);
            return id;
        }

        /// <summary>The service third-party expenses are refunded with, made once; its id.</summary>
        public static decimal Reintegro()
        {
            // The ILIKE pattern matches, in any case, any service whose name starts with reintegro
            // and later contains gastos. An existing one is therefore reused instead of adding a
            // second.
            Ui.Sql("INSERT INTO servicios (servicio, id_seccion) SELECT 'Reintegro de Gastos', 2 WHERE NOT EXISTS (SELECT 1 FROM servicios WHERE servicio ILIKE 'reintegro%gastos%')");
            // The id is read back through the data layer's own lookup, with its out value
            // discarded, so it is the same row that code finds.
            return Ventas_HeaderDA.idReintegroGastosTerceros(out _);
        }

        /// <summary>A voucher of a module (24 sales, 38 purchases) of the agent.</summary>
        public static decimal Comprobante(int modulo, decimal agente, string numero, decimal neto, decimal iva,
            DateTime fecha, string carpeta = null, int tipoIngreso = 0)
        {
            // The same date fills the voucher, entry and due dates. Total is computed in SQL as
            // neto plus iva: 1000 and 210 give 1210. Neto and iva are also stored apart.
            return Ui.Numero(@"INSERT INTO comprobantes_header (id_empresa, id_agente_asiento, idmodulo, idcomprobante, n_comprobante,
                    n_comprobantefiscal, f_comprobante, fechaasiento, f_vencimiento, total, principal_orig, iva_gral_orig, carpeta, tipo_ingreso)
                VALUES (1, @p0, @p1, 1, 1, @p2, @p3::timestamp, @p3::timestamp, @p3::timestamp, @p4::numeric + @p5::numeric, @p4::numeric, @p5::numeric, @p6, @p7) RETURNING generadorid",
                agente, modulo, numero, fecha, neto, iva, carpeta, tipoIngreso);
        }

        /// <summary>The balance of a voucher's entry lines (an entry balances to zero) and how many they are.</summary>
        public static decimal[] Asiento(decimal idComprobante)
        {
            // Returns the sum first and the count second, so a balanced three-line entry reads {
            // 0, 3 }. coalesce makes a voucher without lines give { 0, 0 }.
            return new[] { Ui.Numero("SELECT coalesce(sum(principal_orig), 0) FROM asientos WHERE id_comp_header = @p0", idComprobante),
                           Ui.Numero("SELECT count(*) FROM asientos WHERE id_comp_header = @p0", idComprobante) };
        }

        /// <summary>A saved receipt of the client imputing the invoice, with the values given (form, amount).</summary>
        public static CobranzasHeader Recibo(decimal cliente, decimal factura, decimal imputado, DateTime fecha, params (string, decimal)[] valores)
        {
            // Receipts are saved with module 25 set, which is the module the tests later filter
            // comprobantes_header by.
            Seguridad.Id_Modulo = 25;
            var header = new CobranzasHeader
            {
                Id_Agente_Asiento = cliente, N_Comprobante_Letra = "X", N_Comprobante_Sucursal = "2",
                FechaAsiento = fecha, F_Comprobante = fecha, idMonedaUC = 1, idMonedaOp = 1, TipodeCambio = 1, TipodeCambioUC_MP = 1
            };
            // Only the given invoice is imputed, taken from the client's unpaid list. Its Total is
            // set to the amount to cancel: 605 of a 1210 invoice leaves it half paid.
            var detalle = CobranzasDetailDA.cobrosImpagosSel(cliente).Where(d => d.IdComprobanteHeader == factura).ToList();
            detalle.ForEach(d => d.Total = imputado);
            // Item1 is the form and Item2 the amount. Cheques get bank 901, and every value is
            // numbered 'R' plus its amount, for example R1000.
            var lista = valores.Select(v => new CobranzasValores { Forma_Pago = v.Item1, Importe = v.Item2, Fecha = fecha, Id_Banco = v.Item1 == "Cheque" ? 901 : 0, Numero = "R" + v.Item2 }).ToList();
            // No third-party lines are passed. A failed save fails the calling test here rather
            // than at a later assert.
            Assert.True(CobranzasHeaderDA.InsertarCobranza(header, lista, detalle, new System.Collections.Generic.List<CobranzasTerceros>()));
            return header;
        }

        /// <summary>Raises a grid's double click, as a user's double click on its focused row.</summary>
        public static void DobleClick(Control control)
        {
            // OnDoubleClick is protected, so it is reached through reflection. It raises the
            // control's DoubleClick event, which works on whatever row was focused beforehand.
            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }
    }

    public class CobranzasTests
    {
        public CobranzasTests()
        {
            BaseDeDatos.Conectar();
            DatosValores.Cuentas();
            Ui.Mensajes.Clear();
        }

        /// <summary>
        /// Builds a receipt from the menu: it picks the client, imputes the client's unpaid invoice
        /// of 1000 plus 210 by double click, and pays it with 210 of form 0 plus 1000 of form 1 on
        /// bank 901 numbered 555. That brings the control total to zero before saving.
        /// </summary>
        [Fact]
        public void UnReciboNuevoImputaLaFacturaConDosValoresYGuardaSuAsiento()
        {
            decimal cliente = DatosValores.Agente(Ui.Unico("Cliente Recibo"), 2);
            decimal factura = DatosValores.Comprobante(24, cliente, "A 0002-00000101", 1000, 210, DateTime.Today.AddDays(-3), "C-1");
            frmMain principal = Programa.Abrir();
            frmCobranzas recibo = null;
            try
            {
                Ui.Despachar(Ui.Campo<BarButtonItem>(principal, "barButtonItem6").PerformClick);
                recibo = Ui.Esperar<frmCobranzas>();
                string[] vista = Ui.En(recibo, () =>
                {
                    Ui.Campo<LookUpEdit>(recibo, "lookUpEditCliente").EditValue = Convert.ToInt32(cliente);
                    var pestanas = Ui.Campo<DevExpress.XtraTab.XtraTabControl>(recibo, "xtraTabControl1");
                    pestanas.SelectedTabPage = Ui.Campo<DevExpress.XtraTab.XtraTabPage>(recibo, "xtraTabPage2");
                    var impagos = Ui.Campo<GridControl>(recibo, "gridControlCompImpagos");
                    ((GridView)impagos.MainView).FocusedRowHandle = 0;
                    DatosValores.DobleClick(impagos);
                    // Back on the first tab the two values are added, and the form's number and
                    // control label are read before saving.
                    pestanas.SelectedTabPage = Ui.Campo<DevExpress.XtraTab.XtraTabPage>(recibo, "xtraTabPage1");
                    AgregarValor(recibo, 0, null, null, 210m);
                    AgregarValor(recibo, 1, 901, "555", 1000m);
                    return new[] { Ui.Campo<TextEdit>(recibo, "txtNumero").Text, Ui.Campo<LabelControl>(recibo, "lblTotalControl").Text };
                });
                Ui.En(recibo, () => Ui.Campo<SimpleButton>(recibo, "cmdGuardar").PerformClick());

                decimal id = Ui.Numero("SELECT generadorid FROM comprobantes_header WHERE idmodulo = 25 AND id_agente_asiento = @p0", cliente);
                // The values 210 plus 1000 equal the imputed 1210, so the control label shows
                // zero.
                Assert.Equal("S 0,00", vista[1]);
                Assert.Contains("Se creó la cobranza exitosamente", Ui.Mensajes);
                // The number shown on the form must be the one saved.
                Assert.Equal(decimal.Parse(vista[0]), Ui.Numero("SELECT n_comprobante FROM comprobantes_header WHERE generadorid = @p0", id));
                Assert.Equal(1210m, Ui.Numero("SELECT sum(total) FROM cobranzas_detail WHERE id_cobranzas_header = @p0 AND id_comprobante_header = @p1", id, factura));
                // Once fully imputed, the invoice no longer appears among the client's unpaid
                // vouchers.
                Assert.Empty(CobranzasDetailDA.cobrosImpagosSel(cliente));
                // The entry has three lines summing to zero: the two values, plus -1210 to the
                // client account checked next.
                Assert.Equal(new[] { 0m, 3m }, DatosValores.Asiento(id));
                Assert.Equal(-1210m, Ui.Numero("SELECT sum(principal_orig) FROM asientos WHERE id_comp_header = @p0 AND id_cuenta = (SELECT generadorid FROM cuentas WHERE id_rol = 2 ORDER BY generadorid LIMIT 1)", id));
                // The form-1 value on bank 901 is kept in valores_en_cartera against this receipt
                // and this client.
                Assert.Equal(1000m, Ui.Numero("SELECT importe FROM valores_en_cartera WHERE id_comp_recibido = @p0 AND idmodulo_recibido = 25 AND numero = '555' AND id_recibido = @p1", id, cliente));
            }
            finally
            {
                Programa.Cerrar(principal, recibo);
            }
        }

        /// <summary>
        /// A receipt of 605 saved through the data layer must appear in the receipts list. Its
        /// number shows as 'X 0002-' plus eight digits, with the client name and the total, and the
        /// id columns are hidden. Its menu then prints it in the report viewer.
        /// </summary>
        [Fact]
        public void ElListadoDeRecibosMuestraElReciboYSuMenuLoImprimeEnElVisor()
        {
            string nombre = Ui.Unico("Cliente Listado");
            decimal cliente = DatosValores.Agente(nombre, 2);
            decimal factura = DatosValores.Comprobante(24, cliente, "A 0002-00000102", 500, 105, DateTime.Today.AddDays(-2));
            CobranzasHeader recibo = DatosValores.Recibo(cliente, factura, 605, DateTime.Today.AddDays(-1), ("Efectivo", 605m));
            frmMain principal = Programa.Abrir();
            try
            {
                Sesion.Navegar(principal, "nvRecibos");
                GridView vista = Ui.Campo<GridView>(principal, "gridView1");
                // The row is found by the receipt's id, since the list also holds receipts from
                // other tests.
                int fila = Ui.Fila(vista, "Generadorid", recibo.Generadorid);
                object[] celdas = Ui.En(principal, () => new[] { vista.GetRowCellValue(fila, "Recibo"), vista.GetRowCellValue(fila, "Cliente"),
                    vista.GetRowCellValue(fila, "Total"), vista.Columns["Generadorid"].Visible, vista.Columns["Id_Agente_Asiento"].Visible });
                Assert.Equal(new object[] { "X 0002-" + recibo.N_Comprobante.ToString("00000000"), nombre, 605m, false, false }, celdas);

                Ui.En(principal, () =>
                {
                    vista.FocusedRowHandle = fila;
                    DatosValores.DobleClick(Ui.Campo<GridControl>(principal, "gridControl1"));
                    Ui.Campo<BarButtonItem>(principal, "bbiImprimirComprobante").PerformClick();
                });
                var visor = Ui.Esperar<Alpha.Contable.Complementos.Reportes.frmCrystalReporte>();
                // Each report parameter's first current value, keyed by parameter name, is what
                // the asserts compare.
                var parametros = Ui.En(visor, () => Ui.Campo<CrystalDecisions.Windows.Forms.CrystalReportViewer>(visor, "crystalReportViewer1").ParameterFieldInfo
                    .ToDictionary(p => p.Name, p => p.CurrentValues[0].Value));
                string plantilla = Ui.En(visor, () => ((CrystalDecisions.CrystalReports.Engine.ReportDocument)
                    Ui.Campo<CrystalDecisions.Windows.Forms.CrystalReportViewer>(visor, "crystalReportViewer1").ReportSource).FileName);
                Ui.En(visor, () => visor.Close());

                // The template and parameters show that the print covers just this receipt: this
                // client, this number as both from and to, and letter X.
                Assert.EndsWith("Ver_RC_A_1.rpt", plantilla);
                Assert.Equal(cliente, Convert.ToDecimal(parametros["@Id_Cliente"]));
                Assert.Equal(recibo.N_Comprobante, Convert.ToDecimal(parametros["@Numero_Desde"]));
                Assert.Equal(recibo.N_Comprobante, Convert.ToDecimal(parametros["@Numero_Hasta"]));
                Assert.Equal("X", parametros["@Comp"]);
            }
            finally
            {
                Programa.Cerrar(principal);
            }
        }

        /// <summary>
        /// Opens a saved receipt of 1210 (210 cash, 1000 cheque) and removes the cash value,
        /// leaving the control at -210, so saving is refused. Adding a 210 value of form 11 on the
        /// Documento account brings the control back to zero, and saving then rewrites the entry.
        /// </summary>
        [Fact]
        public void UnReciboAbiertoSeModificaSoloConControlEnCeroYRehaceSuAsiento()
        {
            decimal cliente = DatosValores.Agente(Ui.Unico("Cliente Edicion"), 2);
            decimal factura = DatosValores.Comprobante(24, cliente, "A 0002-00000103", 1000, 210, DateTime.Today.AddDays(-2));
            CobranzasHeader guardado = DatosValores.Recibo(cliente, factura, 1210, DateTime.Today, ("Efectivo", 210m), ("Cheque", 1000m));
            decimal otraCuenta = DatosValores.Cuenta("Documento");
            frmMain principal = Programa.Abrir();
            frmCobranzas recibo = null, otra = null;
            try
            {
                // As the receipts list's popup menu opens it once its access check has passed.
                principal.BeginInvoke((MethodInvoker)(() => new frmCobranzas((int)guardado.Generadorid) { Width = 800 }.ShowDialog()));
                recibo = Ui.Esperar<frmCobranzas>();
                GridView valores = Ui.Campo<GridView>(recibo, "gridView1");
                // Read on opening: the caption 'Recibo X2' plus the number, a zero control, two
                // values and one imputed voucher.
                string[] cargado = Ui.En(recibo, () => new[] { recibo.Text, Ui.Campo<LabelControl>(recibo, "lblTotalControl").Text,
                    valores.RowCount.ToString(), ((GridView)Ui.Campo<GridControl>(recibo, "gridControlCompAImputar").MainView).RowCount.ToString() });
                string sinEfectivo = Ui.En(recibo, () =>
                {
                    // Row 0 is the cash value, since Cheque is what remains saved afterwards.
                    valores.FocusedRowHandle = 0;
                    Ui.Campo<SimpleButton>(recibo, "btnEliminarValor").PerformClick();
                    Ui.Campo<SimpleButton>(recibo, "cmdGuardar").PerformClick();
                    return Ui.Campo<LabelControl>(recibo, "lblTotalControl").Text;
                });
                Assert.Contains("El Total Control Debe ser Cero", Ui.Mensajes);
                Ui.En(recibo, () =>
                {
                    // Form 11 is the one saved as 'Otra Forma'. Its entity is the account, which
                    // receives the 210 entry line.
                    AgregarValor(recibo, 11, otraCuenta, null, 210m);
                    Ui.Campo<SimpleButton>(recibo, "cmdGuardar").PerformClick();
                });

                Assert.Equal(new[] { "Recibo X2" + guardado.N_Comprobante, "S 0,00", "2", "1" }, cargado);
                Assert.Equal("S -210,00", sinEfectivo);
                Assert.Contains("Se modificó la cobranza exitosamente", Ui.Mensajes);
                Assert.Equal(new[] { "Cheque", "Otra Forma" }, CobranzasValoresDA.selectByHeader((int)guardado.Generadorid).Select(v => v.Forma_Pago).OrderBy(f => f));
                // There are still three lines summing to zero, so the old entry was replaced
                // rather than added to.
                Assert.Equal(new[] { 0m, 3m }, DatosValores.Asiento(guardado.Generadorid));
                Assert.Equal(210m, Ui.Numero("SELECT principal_orig FROM asientos WHERE id_comp_header = @p0 AND id_cuenta = @p1", guardado.Generadorid, otraCuenta));

                // Opened again, the account of the "Otra Forma" value comes back into the popup.
                principal.BeginInvoke((MethodInvoker)(() => new frmCobranzas((int)guardado.Generadorid).ShowDialog()));
                otra = Ui.Esperar<frmCobranzas>();
                object cuenta = Ui.En(otra, () =>
                {
                    GridView vista = Ui.Campo<GridView>(otra, "gridView1");
                    // The row is looked up by its form, so nothing depends on the order of the
                    // values in the grid.
                    vista.FocusedRowHandle = Ui.Fila(vista, "Forma_Pago", "Otra Forma");
                    Ui.Campo<SimpleButton>(otra, "btnEditarValor").PerformClick();
                    object elegida = Ui.Campo<GridLookUpEdit>(otra, "comboEntidad").EditValue;
                    otra.Close();
                    return elegida;
                });
                Assert.Equal(otraCuenta, Convert.ToDecimal(cuenta));
            }
            finally
            {
                Programa.Cerrar(principal, recibo, otra);
            }
        }

        /// <summary>
        /// Two values of one receipt show as two rows of the income detail. Cash has no bank, so
        /// its empty bank text leaves two spaces in 'Efectivo  63', while the cheque shows the name
        /// of bank 901.
        /// </summary>
        [Fact]
        public void ElDetalleDeIngresosListaCadaValorDeLosRecibos()
        {
            string nombre = Ui.Unico("Cliente Ingresos");
            decimal cliente = DatosValores.Agente(nombre, 2);
            decimal factura = DatosValores.Comprobante(24, cliente, "A 0002-00000104", 300, 63, DateTime.Today);
            DatosValores.Recibo(cliente, factura, 363, DateTime.Today, ("Efectivo", 63m), ("Cheque", 300m));
            frmMain principal = Programa.Abrir();
            try
            {
                Sesion.Navegar(principal, "nvRecibosDetalle");
                GridView vista = Ui.Campo<GridView>(principal, "gridView1");
                // Rows are filtered by this test's client name and flattened to form, bank display
                // text and amount.
                string[] filas = Ui.En(principal, () => Enumerable.Range(0, vista.RowCount)
                    .Where(i => (string)vista.GetRowCellValue(i, "Cliente") == nombre)
                    .Select(i => vista.GetRowCellValue(i, "Forma de Pago") + " " + vista.GetRowCellDisplayText(i, "Banco") + " " + Convert.ToDecimal(vista.GetRowCellValue(i, "Importe")))
                    .ToArray());

                Assert.Equal(new[] { "Efectivo  63", "Cheque Banco de Prueba 300" }, filas);
            }
            finally
            {
                Programa.Cerrar(principal);
            }
        }

        /// <summary>
        /// A second receipt reusing the first one's letter, branch and number must fail. It must
        /// add no header and leave both the talonarios and numeros_asientos counters as they were
        /// read before the attempt.
        /// </summary>
        [Fact]
        public void UnNumeroDeReciboYaUsadoNoSeGrabaNiConsumeNumeroNiAsiento()
        {
            decimal cliente = DatosValores.Agente(Ui.Unico("Cliente Duplicado"), 2);
            decimal factura = DatosValores.Comprobante(24, cliente, "A 0002-00000105", 100, 21, DateTime.Today);
            CobranzasHeader primero = DatosValores.Recibo(cliente, factura, 50, DateTime.Today, ("Efectivo", 50m));
            decimal talonario = Ui.Numero("SELECT numero FROM talonarios WHERE idcomprobante = 14 AND letra = 'X' AND sucursal = '2'");
            decimal asientos = Ui.Numero("SELECT numero FROM numeros_asientos WHERE id_port = 0");
            var segundo = new CobranzasHeader { Id_Agente_Asiento = cliente, N_Comprobante_Letra = "X", N_Comprobante_Sucursal = "2",
                N_Comprobante = primero.N_Comprobante, FechaAsiento = DateTime.Today, F_Comprobante = DateTime.Today };
            var valores = new[] { new CobranzasValores { Forma_Pago = "Efectivo", Importe = 10, Fecha = DateTime.Today } };

            // The save is called directly, with no imputed vouchers, and its boolean result is
            // kept.
            bool grabado = Ui.Run(() => CobranzasHeaderDA.InsertarCobranza(segundo, valores, new DetalleCobranzaViewModel[0], new CobranzasTerceros[0]));

            Assert.False(grabado);
            Assert.Contains("No se pudo grabar el recibo", Ui.Mensajes);
            Assert.Equal(1m, Ui.Numero("SELECT count(*) FROM comprobantes_header WHERE idmodulo = 25 AND id_agente_asiento = @p0", cliente));
            Assert.Equal(talonario, Ui.Numero("SELECT numero FROM talonarios WHERE idcomprobante = 14 AND letra = 'X' AND sucursal = '2'"));
            Assert.Equal(asientos, Ui.Numero("SELECT numero FROM numeros_asientos WHERE id_port = 0"));
        }

        /// <summary>
        /// A sales closing for April 2003 makes a receipt dated in that month fail with the period
        /// message, and no header is saved for the client.
        /// </summary>
        [Fact]
        public void UnReciboDeUnMesCerradoParaVentasNoSeGraba()
        {
            decimal cliente = DatosValores.Agente(Ui.Unico("Cliente Cierre"), 2);
            var fecha = new DateTime(2003, 4, 15);
            // The message asserted below names this closing as one for Ventas.
            Ui.Sql("INSERT INTO cierresmensualesdefinidos (anio, mes, ventas) VALUES (2003, 4, 1)");
            Seguridad.Id_Modulo = 25;
            var header = new CobranzasHeader { Id_Agente_Asiento = cliente, N_Comprobante_Letra = "X", N_Comprobante_Sucursal = "2",
                N_Comprobante = 1, FechaAsiento = fecha, F_Comprobante = fecha };
            var valores = new[] { new CobranzasValores { Forma_Pago = "Efectivo", Importe = 10, Fecha = fecha } };

            bool grabado = Ui.Run(() => CobranzasHeaderDA.InsertarCobranza(header, valores, new DetalleCobranzaViewModel[0], new CobranzasTerceros[0]));

            Assert.False(grabado);
            Assert.Contains("El periodo 04/2003 está cerrado (Ventas).", Ui.Mensajes);
            Assert.Equal(0m, Ui.Numero("SELECT count(*) FROM comprobantes_header WHERE id_agente_asiento = @p0", cliente));
        }

        /// <summary>
        /// The only value, 121, is of a form that Cuentas gives no account, so saving fails. The
        /// invoice of 100 plus 21 must remain wholly unpaid and no header may remain, so nothing of
        /// the receipt is kept.
        /// </summary>
        [Fact]
        public void UnValorSinCuentaContableDeshaceTodoElRecibo()
        {
            decimal cliente = DatosValores.Agente(Ui.Unico("Cliente Sin Cuenta"), 2);
            decimal factura = DatosValores.Comprobante(24, cliente, "A 0002-00000106", 100, 21, DateTime.Today);
            Seguridad.Id_Modulo = 25;
            var header = new CobranzasHeader { Id_Agente_Asiento = cliente, N_Comprobante_Letra = "X", N_Comprobante_Sucursal = "2",
                FechaAsiento = DateTime.Today, F_Comprobante = DateTime.Today };
            var detalle = CobranzasDetailDA.cobrosImpagosSel(cliente);
            // Each unpaid voucher is cancelled in full by setting its Total to its SubTotal.
            detalle.ForEach(d => d.Total = d.SubTotal);
            var valores = new[] { new CobranzasValores { Forma_Pago = "Retención SUSS", Importe = 121, Fecha = DateTime.Today } };

            bool grabado = Ui.Run(() => CobranzasHeaderDA.InsertarCobranza(header, valores, detalle, new CobranzasTerceros[0]));

            Assert.False(grabado);
            Assert.Contains(Ui.Mensajes, m => m.Contains("No hay cuenta contable asociada a Retención SUSS"));
            Assert.Equal(0m, Ui.Numero("SELECT count(*) FROM comprobantes_header WHERE idmodulo = 25 AND id_agente_asiento = @p0", cliente));
            Assert.Equal(121m, CobranzasDetailDA.cobrosImpagosSel(cliente).Single().SubTotal);
        }

        /// <summary>
        /// Paying 605 of a 1000 plus 210 invoice leaves 605 unpaid, split in the same ratio as 500
        /// of principal and 105 of VAT. The folder and the fiscal number are kept.
        /// </summary>
        [Fact]
        public void UnaCobranzaParcialDejaElSaldoDeLaFacturaEnProporcion()
        {
            decimal cliente = DatosValores.Agente(Ui.Unico("Cliente Parcial"), 2);
            decimal factura = DatosValores.Comprobante(24, cliente, "A 0002-00000107", 1000, 210, DateTime.Today, "C-7");
            DatosValores.Recibo(cliente, factura, 605, DateTime.Today, ("Efectivo", 605m));

            DetalleCobranzaViewModel impaga = CobranzasDetailDA.cobrosImpagosSel(cliente).Single();

            Assert.Equal(new object[] { factura, 605m, 500m, 105m, "C-7", "A 0002-00000107" },
                new object[] { impaga.IdComprobanteHeader, impaga.SubTotal, impaga.Principal, impaga.Iva, impaga.Carpeta, impaga.NumeroComprobante });
        }

        /// <summary>
        /// A new receipt with a 400 advance on folder C-88 and a 500 value posts three lines. It
        /// posts -400 to the advances account with that folder and -100 to the client account,
        /// which balance the 500. The invoice is not imputed.
        /// </summary>
        [Fact]
        public void LosAnticiposVanASuCuentaConLaCarpetaYElRestoALaDelCliente()
        {
            decimal cliente = DatosValores.Agente(Ui.Unico("Cliente Anticipo"), 2);
            DatosValores.Comprobante(24, cliente, "A 0002-00000108", 100, 21, DateTime.Today.AddDays(-1), "C-88");
            frmMain principal = Programa.Abrir();
            frmCobranzas recibo = null;
            try
            {
                Ui.Despachar(Ui.Campo<BarButtonItem>(principal, "barButtonItem6").PerformClick);
                recibo = Ui.Esperar<frmCobranzas>();
                Ui.En(recibo, () =>
                {
                    Ui.Campo<LookUpEdit>(recibo, "lookUpEditCliente").EditValue = Convert.ToInt32(cliente);
                    var pestanas = Ui.Campo<DevExpress.XtraTab.XtraTabControl>(recibo, "xtraTabControl1");
                    pestanas.SelectedTabPage = Ui.Campo<DevExpress.XtraTab.XtraTabPage>(recibo, "xtraTabPage3");
                    Ui.Campo<SimpleButton>(recibo, "btnAgregarAnticipo").PerformClick();
                    Ui.Campo<GridLookUpEdit>(recibo, "comboCarpeta").EditValue = "C-88";
                    Ui.Campo<TextEdit>(recibo, "txtImporteAnticipo").EditValue = 400m;
                    Ui.Campo<SimpleButton>(recibo, "btnIngresarAnticipo").PerformClick();
                    pestanas.SelectedTabPage = Ui.Campo<DevExpress.XtraTab.XtraTabPage>(recibo, "xtraTabPage1");
                    AgregarValor(recibo, 0, null, null, 500m);
                    Ui.Campo<SimpleButton>(recibo, "cmdGuardar").PerformClick();
                });
            }
            finally
            {
                Programa.Cerrar(principal, recibo);
            }
            // Read after the forms close; this client has only this one receipt.
            decimal id = Ui.Numero("SELECT generadorid FROM comprobantes_header WHERE idmodulo = 25 AND id_agente_asiento = @p0", cliente);

            Assert.Equal(-400m, Ui.Numero("SELECT sum(principal_orig) FROM asientos WHERE id_comp_header = @p0 AND carpeta = 'C-88' AND id_cuenta = @p1", id, DatosValores.Cuenta("Anticipos de Clientes")));
            Assert.Equal(-100m, Ui.Numero("SELECT sum(principal_orig) FROM asientos WHERE id_comp_header = @p0 AND id_cuenta = (SELECT generadorid FROM cuentas WHERE id_rol = 2 ORDER BY generadorid LIMIT 1)", id));
            Assert.Equal(new[] { 0m, 3m }, DatosValores.Asiento(id));
            // The folder-state function reports the 400 as advances of this client and folder.
            Assert.Equal(400m, Ui.Numero("SELECT \"t_Anticipos\" FROM sp_Movimientos_Estado_Carpeta(1, @p0, 0, 0, 0, 'C-88')", cliente));
        }

        /// <summary>Adds a value through the values popup: its form (the combo's position), entity, number and amount.</summary>
        internal static void AgregarValor(frmCobranzas recibo, int forma, object entidad, string numero, decimal importe)
        {
            Ui.Campo<SimpleButton>(recibo, "btnAgregarValor").PerformClick();
            Ui.Campo<ComboBoxEdit>(recibo, "comboFormaPago").SelectedIndex = forma;
            if (entidad != null) Ui.Campo<GridLookUpEdit>(recibo, "comboEntidad").EditValue = entidad;
            if (numero != null) Ui.Campo<TextEdit>(recibo, "txtNumeroValor").Text = numero;
            Ui.Campo<TextEdit>(recibo, "txtImporte").EditValue = importe;
            Ui.Campo<SimpleButton>(recibo, "btnIngresarValor").PerformClick();
        }
    }
}
