/*
 * These tests drive the program's main form (frmMain) against the test database, using records
 * each test inserts under names from Ui.Unico. Each test opens the program and moves through its
 * lists, popups and dialogs on the UI thread. It collects what the grids, reports and database
 * show and asserts on those values after the UI work. It closes every form it opened in a finally
 * block. DatosCarpetas builds one folder with known totals and reads rows off the main grid
 * "gridView1". The test constructor reconnects and clears Ui.Mensajes before every test.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Reflection;
using System.Windows.Forms;
using Alpha.Contable.Complementos;
using Alpha.Contable.Complementos.DA;
using Alpha.Contable.Complementos.Entities;
using CrystalDecisions.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraVerticalGrid;
using Xunit;

namespace Complementos.Tests
{
    /// <summary>
    /// A client's folder with an invoice (100 + 21), a purchase line (400), an advance taken on a
    /// receipt (250) and an expense report (300), and the lists of the main grid.
    /// </summary>
    internal static class DatosCarpetas
    {
        /// <summary>
        /// Builds a folder whose totals are asserted later: 121 invoiced (100 + 21), 400 bought,
        /// 250 taken in advance and 300 spent. The out values are the invoice header's id and the
        /// id of the purchase detail line.
        /// </summary>
        public static string Carpeta(decimal cliente, out decimal factura, out decimal compra)
        {
            string carpeta = Ui.Unico("OP");
            factura = DatosValores.Comprobante(24, cliente, Ui.Unico("A 0002"), 100, 21, DateTime.Today, carpeta);
            decimal proveedor = DatosValores.Agente(Ui.Unico("Proveedor"), 5);
            // The purchase header gets no folder here. The 400 reaches the folder only through the
            // carpeta column of the detail line inserted next.
            decimal cabecera = DatosValores.Comprobante(38, proveedor, Ui.Unico("B 0001"), 400, 0, DateTime.Today, null, 1);
            compra = Ui.Numero(@"INSERT INTO compras_detail (id_compras_header, tipo, id_cuenta, cantidad, precio, subtotal, carpeta)
                VALUES (@p0, 'Cuenta', @p1, 1, 400, 400, @p2) RETURNING generadorid", cabecera, DatosRendiciones.Gastos, carpeta);
            // The receipt is created without a folder; its 250 is tied to the folder by the
            // cobranzas_terceros row that follows.
            decimal recibo = DatosValores.Comprobante(25, cliente, Ui.Unico("X 0002"), 250, 0, DateTime.Today);
            Ui.Sql("INSERT INTO cobranzas_terceros (id_agente, id_cobranzas_header, total, carpeta) VALUES (@p0, @p1, 250, @p2)", cliente, recibo, carpeta);
            // A false result from Guardar would leave the folder without its 300 expense, so setup
            // stops here.
            Assert.True(DatosRendiciones.Guardar(cliente, DateTime.Today, new[] { DatosRendiciones.Gasto(cliente, carpeta, 300) }, DatosRendiciones.Efectivo(300)));
            return carpeta;
        }

        /// <summary>
        /// Navigates the main form to the given item, then reads the named columns of every row of
        /// gridView1 on the UI thread. It returns one array per row, in the grid's current row
        /// order. With no columns given, as several tests do just to navigate, each row is an empty
        /// array.
        /// </summary>
        public static object[][] Filas(frmMain principal, string item, params string[] columnas)
        {
            GridView vista = Ui.Campo<GridView>(principal, "gridView1");
            return Ui.En(principal, () =>
            {
                Sesion.Navegar(principal, item);
                return Enumerable.Range(0, vista.RowCount).Select(i => columnas.Select(c => vista.GetRowCellValue(i, c)).ToArray()).ToArray();
            });
        }

        /// <summary>Double-clicks the main grid on the row whose column holds the value, in the column given.</summary>
        public static void DobleClick(frmMain principal, string columna, object valor, string enColumna)
        {
            // The focused column decides what the double-click does on the form.
            // "facturacionManual" tries to mark the folder, "Carpeta" opens the folder's popup
            // menu, and "Concepto" loads the concept popup.
            GridView vista = Ui.Campo<GridView>(principal, "gridView1");
            Ui.En(principal, () =>
            {
                vista.FocusedRowHandle = Ui.Fila(vista, columna, valor);
                vista.FocusedColumn = vista.Columns[enColumna];
                DatosValores.DobleClick(Ui.Campo<GridControl>(principal, "gridControl1"));
            });
        }
    }

    public class CarpetasTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test reconnects, runs
        /// DatosRendiciones.Cuentas and starts with an empty Ui.Mensajes list for its own message
        /// checks.
        /// </summary>
        public CarpetasTests()
        {
            BaseDeDatos.Conectar();
            DatosRendiciones.Cuentas();
            Ui.Mensajes.Clear();
        }

        [Fact]
        public void LasCarpetasMuestranSusTotalesSeMarcanParaFacturarAManoYSeImprimen()
        {
            decimal cliente = DatosValores.Agente(Ui.Unico("Cliente Carpetas"), 2), factura, compra;
            // "solo" is a second folder that has only a 70 expense report and no invoice.
            string carpeta = DatosCarpetas.Carpeta(cliente, out factura, out compra), solo = Ui.Unico("RG");
            Assert.True(DatosRendiciones.Guardar(cliente, DateTime.Today, new[] { DatosRendiciones.Gasto(cliente, solo, 70) }, DatosRendiciones.Efectivo(70)));
            frmMain principal = Programa.Abrir();
            try
            {
                // Totals are read before the marking clicks, so both rows are expected with
                // facturacionManual 0.
                object[][] filas = DatosCarpetas.Filas(principal, "nvCarpetas", "Carpeta", "t_Anticipos", "t_Compras", "t_Rendiciones", "t_Facturas", "facturacionManual");
                // The main folder already has a 121 invoice. Marking it is refused with a message
                // and writes no carpetasmarcadasfacturada row, while "solo" gets marked.
                DatosCarpetas.DobleClick(principal, "Carpeta", carpeta, "facturacionManual");
                DatosCarpetas.DobleClick(principal, "Carpeta", solo, "facturacionManual");
                // Re-reads the list after the clicks; index 1 is the facturacionManual value of
                // the "solo" row, expected to be 1.
                object marcada = DatosCarpetas.Filas(principal, "nvCarpetas", "Carpeta", "facturacionManual").Single(f => (string)f[0] == solo)[1];

                // Double-clicking the folder cell opens popupMenuCarpetasdeOperaciones. Its
                // visibility is read before its first item is clicked, which opens the Crystal
                // report viewer.
                DatosCarpetas.DobleClick(principal, "Carpeta", carpeta, "Carpeta");
                var menu = Ui.Campo<PopupMenu>(principal, "popupMenuCarpetasdeOperaciones");
                bool abierto = Ui.En(principal, () => menu.Visible);
                Sesion.Clic(principal, menu.ItemLinks[0]);
                var visor = Ui.Esperar<Alpha.Contable.Complementos.Reportes.frmCrystalReporte>();
                // Keeps the first current value of each report parameter. The test expects
                // @Carpeta to be the folder and @FiltroConceptosFLT to be 1.
                var parametros = Ui.En(visor, () => Ui.Campo<CrystalReportViewer>(visor, "crystalReportViewer1").ParameterFieldInfo
                    .ToDictionary(p => p.Name, p => p.CurrentValues[0].Value));
                Ui.En(visor, () => visor.Close());

                // 250 comes from the cobranzas_terceros row, 400 from the purchase line and 300
                // from the expense report. 121 is the invoice's 100 + 21, and 0 means not marked.
                Assert.Equal(new object[] { carpeta, 250m, 400m, 300m, 121m, 0m }, filas.Single(f => (string)f[0] == carpeta));
                Assert.Equal(new object[] { solo, 0m, 0m, 70m, 0m, 0m }, filas.Single(f => (string)f[0] == solo));
                Assert.Contains("La Carpeta Seleccionada ya posee facturas", Ui.Mensajes);
                Assert.Null(Ui.Sql("SELECT 1 FROM carpetasmarcadasfacturada WHERE carpeta = @p0", carpeta));
                Assert.Equal(1m, marcada);
                Assert.True(abierto);
                Assert.Equal(new Dictionary<string, object> { ["@Carpeta"] = carpeta, ["@FiltroConceptosFLT"] = 1 }, parametros);
            }
            finally
            {
                Programa.Cerrar(principal);
            }
        }

        [Fact]
        public void UnaFacturaNuevaTomaLaCarpetaElegidaConSuClienteYSusGastos()
        {
            decimal cliente = DatosValores.Agente(Ui.Unico("Cliente Factura"), 2), factura, compra;
            string carpeta = DatosCarpetas.Carpeta(cliente, out factura, out compra);
            frmMain principal = Programa.Abrir();
            try
            {
                // Clicks the new-invoice button, then waits for the sales form frmVentas.
                Ui.Despachar(Ui.Campo<BarButtonItem>(principal, "bBINuevaFactura").PerformClick);
                var ventas = Ui.Esperar<frmVentas>();
                object[] vistos = Ui.En(ventas, () =>
                {
                    var combo = Ui.Campo<LookUpEdit>(ventas, "comboCarpeta");
                    // The combo's first button is clicked before the folder is selected by its
                    // exact text.
                    combo.PerformClick(combo.Properties.Buttons[0]);
                    combo.SelectedIndex = combo.FindStringExact(carpeta);
                    var gastos = Ui.Campo<GridView>(ventas, "gridViewConceptosDisponibles");
                    return new[] { combo.EditValue, Ui.Campo<LookUpEdit>(ventas, "cboCliente").EditValue }
                        .Concat(Enumerable.Range(0, gastos.RowCount).Select(i => gastos.GetRowCellValue(i, "Total"))).ToArray();
                });

                // Expects the folder, the folder's client as an int, then the Total of each
                // available concept: the 400 purchase line and the 300 expense. The invoice and
                // the advance are not listed.
                Assert.Equal(new object[] { carpeta, (int)cliente, 400m, 300m }, vistos);
            }
            finally
            {
                // frmVentas and frmListadoFacturas are handed to Cerrar along with the main form.
                Programa.Cerrar(principal, Application.OpenForms.OfType<Form>().Where(f => f is frmVentas || f is frmListadoFacturas).ToArray());
            }
        }

        [Fact]
        public void LosConceptosDeUnaCarpetaSeFacturanPorFacturaOAMano()
        {
            decimal cliente = DatosValores.Agente(Ui.Unico("Cliente Conceptos"), 2), factura, compra;
            string carpeta = DatosCarpetas.Carpeta(cliente, out factura, out compra);
            // Links the invoice to the folder's purchase line (module 38, origin compra) for 400.
            // After this the purchase concept shows as invoiced under that invoice, and the
            // expense report is the only concept left without an invoice.
            Ui.Sql("INSERT INTO ventas_terceros (id_ventas_header, carpeta, concepto, total, id_modulo, id_origen) VALUES (@p0, @p1, 'Flete', 400, 38, @p2)",
                factura, carpeta, compra);
            // Reads the folder's concepts straight from the report query for company 1 and the
            // given list kind. Each becomes "Origin Comprobante", sorted. An empty Comprobante
            // leaves a trailing space, as in "Rendiciones ".
            Func<int, string[]> origenes = tipo => Alpha.Contable.Complementos.BO.Reportes.getDatosConceptosEstadoCarpeta(1, tipo).Rows.Cast<DataRow>()
                .Where(r => (string)r["Carpeta"] == carpeta).Select(r => r["Origen"] + " " + r["Comprobante"]).OrderBy(o => o).ToArray();
            // Before any manual marking, kinds 0 and 2 both return only the expense report.
            string[] pendientes = origenes(0), deFacturadas = origenes(2);
            frmMain principal = Programa.Abrir();
            try
            {
                var tipos = Ui.Campo<BarListItem>(principal, "blsTipoReporte");
                // Raises the BarListItem's private ListItemClick delegate through reflection with
                // index i on the UI thread, as if entry i of blsTipoReporte had been picked.
                Action<int> elegir = i => Ui.En(principal, () => ((ListItemClickEventHandler)typeof(BarListItem)
                    .GetField("ListItemClick", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(tipos))(tipos, new ListItemClickEventArgs(i)));
                // List entry 1 shows both concepts of the folder, checked against conceptos below.
                elegir(1);
                string[] todas = DatosCarpetas.Filas(principal, "nvEstadosConceptos", "Carpeta", "Origen", "Comprobante")
                    .Where(f => (string)f[0] == carpeta).Select(f => f[1] + " " + f[2]).OrderBy(o => o).ToArray();
                // In list entry 0 the folder's only row is the expense report. Double-clicking its
                // Concepto cell loads that concept into pgConceptoCarpeta, and it is then marked
                // as invoiced by hand with a note.
                elegir(0);
                DatosCarpetas.DobleClick(principal, "Carpeta", carpeta, "Concepto");
                var popup = Ui.Campo<PropertyGridControl>(principal, "pgConceptoCarpeta");
                Ui.En(principal, () =>
                {
                    var concepto = (CarpetaConceptos)popup.SelectedObject;
                    concepto.FacturacionManual = 1;
                    concepto.FacturaObservaciones = "Facturado en otro sistema";
                    Ui.Campo<SimpleButton>(principal, "sbConceptosCarpetaGrabar").PerformClick();
                });

                // The purchase concept is shown with the invoice's fiscal number; the expense
                // report has no voucher number.
                string[] conceptos = { "Compras " + Ui.Sql("SELECT n_comprobantefiscal FROM comprobantes_header WHERE generadorid = @p0", factura), "Rendiciones " };
                Assert.Equal(new[] { "Rendiciones " }, pendientes);
                Assert.Equal(conceptos, todas);
                Assert.Equal(pendientes, deFacturadas);
                // After the manual marking, kind 1 still lists both concepts and kind 0 lists
                // none.
                Assert.Equal(conceptos, origenes(1));
                Assert.Empty(origenes(0));
                Assert.Equal("Facturado en otro sistema", Ui.Sql("SELECT facturaobservaciones FROM conceptoscarpetafacturacionmanual WHERE carpeta = @p0 AND idmodulo = 80", carpeta));
            }
            finally
            {
                Programa.Cerrar(principal);
            }
        }

        [Fact]
        public void UnaCarpetaManualSeAgregaEditaYElimina()
        {
            decimal cliente = DatosValores.Agente(Ui.Unico("Cliente Manual"), 2);
            // "otra" is inserted straight into the table so the final grid can show it is neither
            // lost nor duplicated by the edit.
            string carpeta = Ui.Unico("M"), otra = Ui.Unico("ZZ");
            Ui.Sql("INSERT INTO carpetas_manuales (carpeta, idempresa) VALUES (@p0, 1)", otra);
            frmMain principal = Programa.Abrir();
            try
            {
                var popup = Ui.Campo<PropertyGridControl>(principal, "pgCarpetasManuales");
                GridView vista = Ui.Campo<GridView>(principal, "gridView1");
                Func<object> guardada = () => Ui.Sql("SELECT observaciones FROM carpetas_manuales WHERE carpeta = @p0", carpeta);
                // Called without columns, this only navigates to nvIngresoManual.
                DatosCarpetas.Filas(principal, "nvIngresoManual");
                Ui.En(principal, () =>
                {
                    // Adds a new folder, then tries to save it with an empty name. The check below
                    // expects no row with an empty folder.
                    Sesion.Clic(principal, "bbiAgregar", "rpgCarpetasManualesAdministracion");
                    ((Carpetas_Manuales)popup.SelectedObject).Carpeta = "";
                    Ui.Campo<SimpleButton>(principal, "sbGuardarEdicion").PerformClick();
                });
                // count(*) comes back as a 64-bit value from the database, hence the cast to long.
                long vacias = (long)Ui.Sql("SELECT count(*) FROM carpetas_manuales WHERE carpeta = ''");
                // Fills the object still held by the popup after the refused save and saves it as
                // the real new folder.
                Ui.En(principal, () =>
                {
                    var nueva = (Carpetas_Manuales)popup.SelectedObject;
                    nueva.Carpeta = carpeta;
                    nueva.Id_Cliente = (int)cliente;
                    nueva.Observaciones = "Alta";
                    Ui.Campo<SimpleButton>(principal, "sbGuardarEdicion").PerformClick();
                });
                object alta = guardada();
                // The new folder must also be returned by CarpetasDA.select for company 1 and this
                // client.
                bool listada = CarpetasDA.select(1, (int)cliente).Any(c => c.Carpeta == carpeta);
                // Sorted by folder, the grid's rows are no longer in the list's order.
                Ui.En(principal, () => vista.Columns["Carpeta"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending);
                // With the grid sorted, the row is found by its Carpeta value and not by position.
                DatosCarpetas.DobleClick(principal, "Carpeta", carpeta, "Carpeta");
                Ui.En(principal, () =>
                {
                    ((Carpetas_Manuales)popup.SelectedObject).Observaciones = "Editada";
                    Ui.Campo<SimpleButton>(principal, "sbGuardarEdicion").PerformClick();
                });
                object editada = guardada();
                // Each of the two folders must appear exactly once afterwards, so the edit changed
                // the found row without adding or dropping one.
                string[] carpetas = Ui.En(principal, () => Enumerable.Range(0, vista.RowCount).Select(i => (string)vista.GetRowCellValue(i, "Carpeta")).ToArray());
                Ui.En(principal, () =>
                {
                    // Deletes the edited folder and confirms; guardada() then finds no row.
                    Sesion.Clic(principal, "bbiEliminar", "rpgCarpetasManualesAdministracion");
                    Ui.Campo<SimpleButton>(principal, "sbEliminarEdicion").PerformClick();
                });

                Assert.Equal(0L, vacias);
                Assert.Equal(new object[] { "Alta", true, "Editada" }, new[] { alta, listada, editada });
                Assert.Equal(new[] { 1, 1 }, new[] { carpeta, otra }.Select(c => carpetas.Count(x => x == c)));
                Assert.Null(guardada());
                // No message is expected at all, so the refused empty save also shows none.
                Assert.Empty(Ui.Mensajes);
            }
            finally
            {
                Programa.Cerrar(principal);
            }
        }

        [Fact]
        public void UnaLiquidacionSeCreaConSusProformasYSeEdita()
        {
            decimal cliente = DatosValores.Agente(Ui.Unico("Cliente Liquidacion"), 2);
            string carpeta = Ui.Unico("L");
            // Proforma number 7 for the client, tagged with the folder and despacho 'D-77'. The
            // liquidation's detail line should show both of these.
            decimal proforma = Ui.Numero(@"INSERT INTO prof_ventas_header (id_empresa, id_agente_asiento, n_comprobante, f_comprobante, carpeta, despacho)
                VALUES (1, @p0, 7, now(), @p1, 'D-77') RETURNING generadorid", cliente, carpeta);
            frmMain principal = Programa.Abrir();
            frmLiquidacion liquidacion = null, edicion = null;
            try
            {
                DatosCarpetas.Filas(principal, "nvLiquidacionCarpetas");
                // The click is posted with BeginInvoke, so the test thread goes on to wait for
                // frmLiquidacion instead of waiting for the click handler to return.
                principal.BeginInvoke((MethodInvoker)(() => Sesion.Clic(principal, "bbiAgregar", "rpgLiquidacionCarpetasAdministracion")));
                liquidacion = Ui.Esperar<frmLiquidacion>();
                Ui.En(liquidacion, () =>
                {
                    // The first save has no client and gives "Debe seleccionar el cliente". The
                    // second save happens after the client, the proforma line and the reference
                    // are set, and gives the success message with the new id.
                    Ui.Campo<SimpleButton>(liquidacion, "btnGuardar").PerformClick();
                    Ui.Campo<LookUpEdit>(liquidacion, "lookUpEditCliente").EditValue = (int)cliente;
                    Ui.Campo<LookUpEdit>(liquidacion, "lookUpEditProforma").EditValue = (int)proforma;
                    Ui.Campo<SimpleButton>(liquidacion, "btnAgregar").PerformClick();
                    Ui.Campo<TextEdit>(liquidacion, "txtReferencia").Text = "Ref 1";
                    Ui.Campo<SimpleButton>(liquidacion, "btnGuardar").PerformClick();
                });
                // The client is new to this test, so it has only this liquidation.
                decimal id = Ui.Numero("SELECT generadorid FROM liquidaciones_header WHERE id_agente_asiento = @p0", cliente);
                // Double-clicking the liquidation's Referencia cell opens a second frmLiquidacion
                // for editing. It is posted for the same reason as the add click.
                principal.BeginInvoke((MethodInvoker)(() => DatosCarpetas.DobleClick(principal, "Generadorid", (int)id, "Referencia")));
                // Under mono the dialog may make its window again just after it shows: it is looked for once more.
                for (int i = 0; i < 2; i++)
                {
                    // Each pass waits 300 ms, then takes the last visible frmLiquidacion with a
                    // window handle, other than the first form.
                    Thread.Sleep(300);
                    edicion = Ui.Esperar(() => Ui.Run(() => Application.OpenForms.OfType<frmLiquidacion>().LastOrDefault(f => f != liquidacion && f.Visible && f.IsHandleCreated)));
                }
                object[] lineas = Ui.En(edicion, () =>
                {
                    var vista = Ui.Campo<GridView>(edicion, "gridViewDetalle");
                    // Sets estado to 1 and reads the single detail row before saving.
                    Ui.Campo<LookUpEdit>(edicion, "lookUpEditEstado").EditValue = 1;
                    object[] l = { vista.RowCount, vista.GetRowCellValue(0, "Carpeta"), vista.GetRowCellValue(0, "Despacho") };
                    Ui.Campo<SimpleButton>(edicion, "btnGuardar").PerformClick();
                    return l;
                });

                Assert.Equal(new[] { "Debe seleccionar el cliente", "Se guardó la liquidación " + id + " exitosamente" }, Ui.Mensajes.Take(2));
                Assert.Equal(new object[] { 1, carpeta, "D-77" }, lineas);
                // estado comes back as an int; the proforma id is read with Ui.Numero so it
                // compares with the decimal proforma.
                Assert.Equal(new object[] { 1, "Ref 1", proforma }, new[] { Ui.Sql("SELECT estado FROM liquidaciones_header WHERE generadorid = @p0", id),
                    Ui.Sql("SELECT referencia FROM liquidaciones_header WHERE generadorid = @p0", id),
                    Ui.Numero("SELECT id_prof_ventas_header FROM liquidaciones_detail WHERE id_liquidaciones_header = @p0", id) });
            }
            finally
            {
                Programa.Cerrar(principal, liquidacion, edicion);
            }
        }

        [Fact]
        public void ElEstadoDeProductosSumaLoCompradoYLoVendidoDeCadaProducto()
        {
            string nombre = Ui.Unico("Arena");
            // The product id is a random number with no product row. The name is stored in
            // observaciones on the purchase and in detalle on the sale.
            int producto = new Random().Next(100000, 999999);
            decimal compra = DatosValores.Comprobante(38, DatosValores.Agente(Ui.Unico("Proveedor"), 5), Ui.Unico("B 0001"), 100, 0, DateTime.Today, null, 1);
            Ui.Sql("INSERT INTO compras_detail (id_compras_header, tipo, id_prod_serv, cantidad, subtotal, observaciones) VALUES (@p0, 'Producto', @p1, 10, 100, @p2)", compra, producto, nombre);
            decimal factura = DatosValores.Comprobante(24, DatosValores.Agente(Ui.Unico("Cliente"), 2), Ui.Unico("A 0002"), 30, 0, DateTime.Today);
            Ui.Sql("INSERT INTO ventas_detail (id_ventas_header, tipo, id_prod_serv, cantidad, subtotal, detalle) VALUES (@p0, 'Producto', @p1, 3, 30, @p2)", factura, producto, nombre);
            frmMain principal = Programa.Abrir();
            try
            {
                object[][] filas = DatosCarpetas.Filas(principal, "nvEstadoProductos", "Nombre", "Comprado", "Vendido", "Stock");

                // 10 bought, 3 sold, stock 7 = 10 − 3.
                Assert.Contains(new object[] { nombre, 10m, 3m, 7m }, filas);
            }
            finally
            {
                Programa.Cerrar(principal);
            }
        }

        [Fact]
        public void LosInformesDeCarpetasMuestranLaCarpetaConSusComprobantes()
        {
            // Two of the reports are asked for the client 20 (frmMain.Navegacion.cs).
            Ui.Sql(@"INSERT INTO agentes (generadorid, nombre) SELECT 20, 'Cliente 20' WHERE NOT EXISTS (SELECT 1 FROM agentes WHERE generadorid = 20);
                SELECT setval('agentes_seq', greatest(20, (SELECT last_value FROM agentes_seq)))");
            decimal factura, compra;
            // Client 20 exists from the inserts above; the sequence is moved to at least 20 so
            // later generated agent ids stay above it.
            string carpeta = DatosCarpetas.Carpeta(20, out factura, out compra);
            // Adds a service line of 2 × 50 = 100 with 21 VAT to the folder's invoice, plus a 400
            // Flete line linked to the purchase line. A proforma with a 900 Honorarios line
            // follows.
            Ui.Sql(@"INSERT INTO ventas_detail (id_ventas_header, tipo, detalle, cantidad, precio, subtotal, iva_gral_orig, carpeta) VALUES (@p0, 'Servicio', 'Corindon fino', 2, 50, 100, 21, @p1);
                INSERT INTO ventas_terceros (id_ventas_header, carpeta, concepto, total, id_modulo, id_origen) VALUES (@p0, @p1, 'Flete', 400, 38, @p2)", factura, carpeta, compra);
            Ui.Sql(@"WITH p AS (INSERT INTO prof_ventas_header (id_empresa, id_agente_asiento, f_comprobante, carpeta) VALUES (1, 20, now(), @p0) RETURNING generadorid)
                INSERT INTO prof_ventas_detail (id_ventas_header, tipo, detalle, cantidad, subtotal) SELECT generadorid, 'Servicio', 'Honorarios', 1, 900 FROM p", carpeta);
            frmMain principal = Programa.Abrir();
            try
            {
                // Reads a report with Carpeta prepended to the columns, keeps only this folder's
                // rows and drops the Carpeta value from each.
                Func<string, string[], object[][]> informe = (item, columnas) => DatosCarpetas.Filas(principal, item, new[] { "Carpeta" }.Concat(columnas).ToArray())
                    .Where(f => Equals(f[0], carpeta)).Select(f => f.Skip(1).ToArray()).ToArray();

                Assert.Equal(new[] { new object[] { "Honorarios", 900m } }, informe("nvInformeDetalleProformas", new[] { "Concepto", "Importe" }));
                // The service line shows as 121 (100 + 21), next to the 400 Flete.
                Assert.Equal(new[] { new object[] { "Corindon fino", 121m }, new object[] { "Flete", 400m } }, informe("navBarItem4", new[] { "Concepto", "Total" }));
                // These are the same 121, 400, 300 and 250 totals that DatosCarpetas.Carpeta sets
                // up.
                Assert.Equal(new[] { new object[] { 121m, 400m, 300m, 250m } }, informe("navBarItem3", new[] { "Total", "Compras", "Rendiciones", "Anticipos" }));
                Assert.Equal(new[] { new object[] { DateTime.Today, 121m } }, informe("navBarItem5", new[] { "Apertura", "Facturas" }));
                // Gastos 700 = 400 purchase + 300 expense; 400 is recovered through the Flete
                // line, leaving 300 = 700 − 400.
                Assert.Equal(new[] { new object[] { 700m, 400m, 300m } }, informe("nvInformeDetalleFacturasVentas", new[] { "Gastos", "Recuperado", "Diferencia" }));
                // One voucher for 400: the purchase line.
                Assert.Equal(new[] { new object[] { 1m, 400m } }, informe("nvCarpetasComprobantes", new[] { "Cantidad", "Importe" }));
            }
            finally
            {
                Programa.Cerrar(principal);
            }
        }
    }
}
