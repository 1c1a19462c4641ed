/*
 * Drives the add-on's client, agent and supplier screens end to end against the database: each
 * test seeds rows, opens the main window, works its forms through their named controls, then
 * checks both the stored rows and what the windows show. Abrir is the shared step for any action
 * that opens a modal window, handing back that new window so the test can fill it in. Every test
 * closes the program, with any child window it opened, through Programa.Cerrar in a finally block.
 * One test starts the AgentesWeb stub as a separate mono process on a random port and reads back
 * the JSON file it writes.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;
using Alpha.Contable.Complementos;
using Alpha.Contable.Complementos.DA;
using Alpha.Contable.Complementos.Formularios;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Complementos.Tests
{
    public class AgentesTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so the connection and the clearing of
        /// Ui.Mensajes happen before every test; the Assert.Contains checks on Ui.Mensajes depend
        /// on that clearing.
        /// </summary>
        public AgentesTests()
        {
            BaseDeDatos.Conectar();
            Ui.Mensajes.Clear();
        }

        /// <summary>Starts the action on the window's thread and waits for the new modal window it opens.</summary>
        private static T Abrir<T>(Form ventana, Action accion) where T : Form
        {
            // Windows of type T already open are noted first, so one left over from an earlier
            // step is never mistaken for the window this action opens.
            var antes = Ui.Run(() => Application.OpenForms.OfType<T>().ToList());
            // BeginInvoke rather than Invoke: the action shows a modal window, and a synchronous
            // call would not return until that window closed, so the test could never reach it.
            ventana.BeginInvoke(accion);
            // Only a visible T absent from the earlier list counts as the new window.
            return Ui.Esperar(() => Ui.Run(() => Application.OpenForms.OfType<T>().FirstOrDefault(f => !antes.Contains(f) && f.Visible)));
        }

        [Fact]
        public void UnClienteNuevoDelListadoSeGuardaConSuCalculoAutomaticoTrasCorregirElCuit()
        {
            string nombre = Ui.Unico("Cliente Alta");
            // The service row is inserted only when no 'Abono Fijo' exists yet, so reruns reuse
            // the same row and its generadorid.
            Ui.Sql("INSERT INTO servicios (servicio, id_seccion) SELECT 'Abono Fijo', 0 WHERE NOT EXISTS (SELECT 1 FROM servicios WHERE servicio = 'Abono Fijo')");
            decimal abono = Ui.Numero("SELECT generadorid FROM servicios WHERE servicio = 'Abono Fijo'");
            // The test begins behind the demo modules' gate, as the gate leaves the session once passed.
            Program.UsaModulosPrueba = true;
            frmMain principal = Programa.Abrir();
            // Starts as null so the finally block can pass it to Programa.Cerrar even when the
            // form never opened.
            frmAgentes agentes = null;
            try
            {
                Sesion.Navegar(principal, "nvClientes");
                agentes = Abrir<frmAgentes>(principal, () => Sesion.Clic(principal, "bbiAgregar", "rpgClientesAdministracion"));
                string error = Ui.En(agentes, () =>
                {
                    Ui.Campo<TextEdit>(agentes, "txtNombre").Text = nombre;
                    // By the usual CUIT check digit (weights 5,4,3,2,7,6,5,4,3,2, then 11 minus
                    // the sum mod 11), 30-12345678 gives 1, not 0, so this number is refused;
                    // 20-12345678 gives 6, the number used at the second save.
                    Ui.Campo<TextEdit>(agentes, "txtNumeroDocumento").Text = "30-12345678-0";
                    Ui.Campo<LookUpEdit>(agentes, "comboTipoDocumento").EditValue = 6m;
                    Ui.Campo<LookUpEdit>(agentes, "comboCondicion").EditValue = 1m;
                    Ui.Campo<LookUpEdit>(agentes, "comboProvincia").EditValue = 1m;
                    // Only the second fixed service is chosen: its price is saved all the same.
                    Ui.Campo<LookUpEdit>(agentes, "comboServicioFijo2").EditValue = abono;
                    Ui.Campo<TextEdit>(agentes, "txtImporteServicioFijo2").EditValue = 500m;
                    Ui.Campo<SimpleButton>(agentes, "cmdGuardar").PerformClick();
                    // The error on the document field is read right after the click, before
                    // anything else touches the form.
                    return Ui.Campo<DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider>(agentes, "errorProvider").GetError(Ui.Campo<TextEdit>(agentes, "txtNumeroDocumento"));
                });
                Assert.Equal("Debe ingresar un CUIT o CUIL válido", error);
                // The refused document leaves no row for this name, so the agent found later comes
                // only from the second save.
                Assert.Equal(0m, Ui.Numero("SELECT count(*) FROM agentes WHERE nombre = @p0", nombre));

                // The calculations tab is selected before the add button is clicked, inside the
                // same action that opens the editor.
                var calculo = Abrir<frmEdicionServiciosAutomaticos>(agentes, () =>
                {
                    Ui.Campo<DevExpress.XtraTab.XtraTabControl>(agentes, "xtraTabControl1").SelectedTabPage = Ui.Campo<DevExpress.XtraTab.XtraTabPage>(agentes, "tabPageCalculosAutomaticos");
                    Ui.Campo<SimpleButton>(agentes, "btnAgregarCalculoAutomatico").PerformClick();
                });
                Ui.En(calculo, () =>
                {
                    // Index 1 of the base combo is expected to be stored as base 2 in the check
                    // against servicios_automaticos below.
                    Ui.Campo<ComboBoxEdit>(calculo, "comboBase").SelectedIndex = 1;
                    Ui.Campo<TextEdit>(calculo, "txtPorcentaje").EditValue = 1.5m;
                    Ui.Campo<TextEdit>(calculo, "txtPrecioMinimo").EditValue = 100m;
                    Ui.Campo<SimpleButton>(calculo, "cmdAceptar").PerformClick();
                });
                // The editor's dialog returns before the agent is saved: its row is in the grid.
                var calculos = (GridView)Ui.Campo<GridControl>(agentes, "gridCalculosAutomaticos").MainView;
                // A row count of 1 shows the calculation reached the agent form before the second
                // save.
                Ui.Esperar(() => Ui.En(agentes, () => calculos.RowCount == 1));
                Ui.En(agentes, () =>
                {
                    Ui.Campo<TextEdit>(agentes, "txtNumeroDocumento").Text = "20-12345678-6";
                    Ui.Campo<SimpleButton>(agentes, "cmdGuardar").PerformClick();
                });

                // Looked up by name and the corrected document, so the id belongs to the agent
                // saved after the fix.
                decimal id = Ui.Numero("SELECT generadorid FROM agentes WHERE nombre = @p0 AND documento_numero = '20-12345678-6'", nombre);
                Assert.Contains("Se guardó el agente exitosamente", Ui.Mensajes);
                // A client added from the clients list is expected to get role 2.
                Assert.Equal(2m, Ui.Numero("SELECT id_rol FROM roles_autorizados WHERE gid_master = @p0", id));
                // With only the second fixed service chosen, the first fixed-service column is
                // expected to hold 9999, and the second holds the 'Abono Fijo' id and its price of
                // 500.
                Assert.Equal(new[] { 9999m, abono, 500m }, new[] { "id_servicio_fijo", "id_servicio_fijo_b", "precio_servicio_fijo_b" }
                    .Select(c => Ui.Numero("SELECT " + c + " FROM agentes WHERE generadorid = @p0", id)));
                Assert.Equal(new[] { 2m, 1.5m, 100m }, new[] { "id_base_calculo_servicio", "porcentaje", "preciominimo" }
                    .Select(c => Ui.Numero("SELECT " + c + " FROM servicios_automaticos WHERE id_agente = @p0", id)));
                GridView vista = Ui.Campo<GridView>(principal, "gridView1");
                // The list in the main window is expected to show the corrected document for the
                // new client.
                Assert.Equal("20-12345678-6", Ui.En(principal, () => vista.GetRowCellValue(Ui.Fila(vista, "Nombre", nombre), "Documento_Numero")));
            }
            finally
            {
                Programa.Cerrar(principal, agentes);
                // The flag is cleared again so it does not stay set for the tests that open the
                // program without it.
                Program.UsaModulosPrueba = false;
            }
        }

        [Fact]
        public void UnDobleClickEnElListadoDeClientesEditaElClienteYSuCalculo()
        {
            string nombre = Ui.Unico("Cliente Edicion");
            decimal cliente = DatosValores.Agente(nombre, 2, "30-50000000-3");
            // The fields the form doesn't show are saved again as they were read.
            Ui.Sql(@"UPDATE agentes SET id_documento = 6, id_provincia = 1, id_pais = 1, tipo_calculo_servicio_calculado = 2,
                id_cliente_alpha = 7, nrocliente_delcliente = 8, estadoactivosn = 'S', esproveedorterceros = 1 WHERE generadorid = @p0", cliente);
            // This is the only calculation of the new agent, so it is row 0 when the editor is
            // opened below.
            Ui.Sql("INSERT INTO servicios_automaticos (id_agente, id_base_calculo_servicio, id_tipo_cambio, porcentaje) VALUES (@p0, 1, 1, 2)", cliente);
            frmMain principal = Programa.Abrir();
            frmAgentes agentes = null;
            try
            {
                Sesion.Navegar(principal, "nvClientes");
                GridView vista = Ui.Campo<GridView>(principal, "gridView1");
                // The row is focused by its id so the double click edits this client and no other.
                Ui.En(principal, () => vista.FocusedRowHandle = Ui.Fila(vista, "Generadorid", cliente));
                agentes = Abrir<frmAgentes>(principal, () => DatosValores.DobleClick(Ui.Campo<GridControl>(principal, "gridControl1")));
                var grilla = Ui.Campo<GridControl>(agentes, "gridCalculosAutomaticos");
                var calculo = Abrir<frmEdicionServiciosAutomaticos>(agentes, () =>
                {
                    ((GridView)grilla.MainView).FocusedRowHandle = 0;
                    DatosValores.DobleClick(grilla);
                });
                Ui.En(calculo, () =>
                {
                    // The percentage goes from the seeded 2 to 3, which the check against
                    // servicios_automaticos reads back after the save.
                    Ui.Campo<TextEdit>(calculo, "txtPorcentaje").EditValue = 3m;
                    Ui.Campo<SimpleButton>(calculo, "cmdAceptar").PerformClick();
                });
                Ui.En(agentes, () =>
                {
                    Ui.Campo<TextEdit>(agentes, "txtTelefono").Text = "4444-0000";
                    Ui.Campo<SimpleButton>(agentes, "cmdGuardar").PerformClick();
                });

                Assert.Contains("Se guardó el agente exitosamente", Ui.Mensajes);
                Assert.Equal("4444-0000", Ui.Sql("SELECT telefonos FROM agentes WHERE generadorid = @p0", cliente));
                Assert.Equal(3m, Ui.Numero("SELECT porcentaje FROM servicios_automaticos WHERE id_agente = @p0", cliente));
                // These are the columns set directly in the database; finding "2|7|8|S|1" shows
                // the save wrote them back unchanged.
                Assert.Equal("2|7|8|S|1", Ui.Sql(@"SELECT concat_ws('|', tipo_calculo_servicio_calculado, id_cliente_alpha, nrocliente_delcliente,
                    estadoactivosn, esproveedorterceros) FROM agentes WHERE generadorid = @p0", cliente));
            }
            finally
            {
                Programa.Cerrar(principal, agentes);
            }
        }

        [Fact]
        public void ElListadoDeAgentesMuestraSusRolesYUnRolEnUsoNoSeQuita()
        {
            string nombre = Ui.Unico("Agente Roles");
            decimal agente = DatosValores.Agente(nombre, 2);
            // A voucher of type 24 for this agent puts its client role in use.
            DatosValores.Comprobante(24, agente, "A 0002-00000301", 100, 21, DateTime.Today);
            frmMain principal = Programa.Abrir();
            frmAgentes agentes = null;
            try
            {
                Sesion.Navegar(principal, "nvAgentes");
                GridView vista = Ui.Campo<GridView>(principal, "gridView1");
                int fila = Ui.Fila(vista, "Nombre", nombre);
                // The seeded role 2 is shown in the list as "Cliente".
                Assert.Equal("Cliente", Ui.En(principal, () => vista.GetRowCellValue(fila, "Roles")));
                Ui.En(principal, () => vista.FocusedRowHandle = fila);
                agentes = Abrir<frmAgentes>(principal, () => Sesion.Clic(principal, "bbiEditar", "rpgClientesAdministracion"));
                Ui.En(agentes, () =>
                {
                    Ui.Campo<GridView>(agentes, "gridViewRol").FocusedRowHandle = 0;
                    Ui.Campo<DevExpress.XtraBars.BarButtonItem>(agentes, "btnEliminarRol").PerformClick();
                });

                Assert.Contains("No se puede eliminar este rol porque está en uso.", Ui.Mensajes);
                // After the refusal the agent still has its single role.
                Assert.Single(AgentesDA.RolesAutorizadosSel(agente));
                // The check is per role: the agent has no vouchers as a supplier.
                Assert.Empty(ValidacionesDA.getDatosIntegridadControl(2, 5, (int)agente));
            }
            finally
            {
                Programa.Cerrar(principal, agentes);
            }
        }

        [Fact]
        public void UnClienteConComprobantesNoSeEliminaYUnoSinEllosSi()
        {
            decimal conFactura = DatosValores.Agente(Ui.Unico("Cliente Con Factura"), 2);
            // Only the first client gets a voucher; the second has nothing that ties it.
            DatosValores.Comprobante(24, conFactura, "A 0002-00000302", 100, 21, DateTime.Today);
            decimal sinNada = DatosValores.Agente(Ui.Unico("Cliente Sin Nada"), 2);
            frmMain principal = Programa.Abrir();
            try
            {
                Sesion.Navegar(principal, "nvClientes");
                GridView vista = Ui.Campo<GridView>(principal, "gridView1");
                // The same focus-and-delete step runs for both clients, so one refusal message and
                // one success message are expected.
                foreach (decimal id in new[] { conFactura, sinNada })
                {
                    Ui.En(principal, () => vista.FocusedRowHandle = Ui.Fila(vista, "Generadorid", id));
                    Sesion.Clic(principal, "bbiEliminar", "rpgClientesAdministracion");
                }

                Assert.Contains("No se pudo eliminar el agente", Ui.Mensajes);
                Assert.Contains("El agente se eliminó exitosamente", Ui.Mensajes);
                // The client with an invoice keeps its row.
                Assert.Equal(1m, Ui.Numero("SELECT count(*) FROM agentes WHERE generadorid = @p0", conFactura));
                // A count of zero means no agent row with the second client's id is left.
                Assert.Equal(0m, Ui.Numero("SELECT count(*) FROM agentes a LEFT JOIN roles_autorizados r ON r.gid_master = a.generadorid WHERE @p0 IN (a.generadorid, r.gid_master)", sinNada));
            }
            finally
            {
                Programa.Cerrar(principal);
            }
        }

        [Fact]
        public void ElListadoDeProveedoresAbreLaOrdenDePagoDelProveedorElegido()
        {
            string nombre = Ui.Unico("Proveedor Listado");
            decimal proveedor = DatosValores.Agente(nombre, 5, "30-70000000-7");
            // The purchase voucher of 1000 plus 210 is the one unpaid item the payment order
            // should list.
            decimal compra = DatosValores.Comprobante(38, proveedor, "A 0001-00000401", 1000, 210, DateTime.Today);
            frmMain principal = Programa.Abrir();
            frmPagos pagos = null;
            try
            {
                Sesion.Navegar(principal, "nvProveedores");
                var listado = Ui.Run(() => Ui.Esperar<frmListadoProveedores>());
                GridView vista = Ui.Campo<GridView>(listado, "gridView1");
                Ui.En(listado, () => vista.FocusedRowHandle = Ui.Fila(vista, "Generadorid", proveedor));
                pagos = Abrir<frmPagos>(listado, () => Ui.Campo<SimpleButton>(listado, "cmdOrdenPago").PerformClick());
                object[] vistos = Ui.En(pagos, () => new object[] { Ui.Campo<LabelControl>(pagos, "labelAgente").Text,
                    ((GridView)Ui.Campo<GridControl>(pagos, "grillaImpagos").MainView).RowCount, Ui.Campo<RadioGroup>(pagos, "radioTipoIngreso").EditValue });

                Assert.StartsWith("Proveedor Listado", (string)vistos[0]);
                // One unpaid row in the grid matches the single purchase seeded for this supplier.
                Assert.Equal(1, vistos[1]);
                Assert.Equal(0, Convert.ToInt32(vistos[2]));
                // ImpagosSel is checked directly so the grid's single row is known to be this
                // purchase.
                Assert.Equal(compra, PagosDA.ImpagosSel((int)proveedor, 0).Single().Generadorid);
            }
            finally
            {
                Programa.Cerrar(principal, pagos);
            }
        }

        [Fact]
        public void LosClientesSeEnvianAlServicioDeAgentesConfigurado()
        {
            string nombre = Ui.Unico("Cliente ATA");
            // An eight-digit random middle part keeps the document distinct from earlier runs, so
            // the match below finds this run's agent.
            string documento = "27-" + new Random().Next(10000000, 99999999) + "-4";
            DatosValores.Agente(nombre, 2, documento);
            int puerto = new Random().Next(20000, 30000);
            string archivo = Path.GetTempFileName();
            // GetTempFileName creates an empty file; deleting it lets the stub start from a new
            // array, since JArray.Parse of an empty text throws, and keeps File.Exists false until
            // the stub's first write.
            File.Delete(archivo);
            // The stub's build output is reached from the test assembly's folder, five levels up
            // and then into stubs/AgentesWeb/bin.
            string servicio = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(AgentesTests).Assembly.Location), "../../../../../stubs/AgentesWeb/bin/AgentesWeb.exe"));
            // The stub takes the listening prefix as its first argument and the file as its
            // second; both paths are quoted in case they hold spaces.
            var proceso = Process.Start(new ProcessStartInfo("mono", "\"" + servicio + "\" http://localhost:" + puerto + "/ \"" + archivo + "\"") { UseShellExecute = false });
            frmMain principal = null;
            try
            {
                // The process starts asynchronously, so the send is only triggered once the port
                // accepts a connection.
                Ui.Esperar(() => Escucha(puerto));
                // Set before the program opens and the send is clicked; the URL ends in
                // /api/Agentes/GrabarAgentes, the only path the stub answers with 200.
                Alpha.Contable.Complementos.Properties.Settings.Default["UrlServicioAgentes"] = "http://localhost:" + puerto + "/api/Agentes/GrabarAgentes";
                principal = Programa.Abrir();
                Sesion.Clic(principal, "bbiEnviarAATA");
                // The stub writes its array indented, ending in "]", so the file is parsed only
                // once that closing bracket is there and a partly written file is skipped.
                JArray guardado = Ui.Esperar(() => File.Exists(archivo) && File.ReadAllText(archivo).EndsWith("]") ? JArray.Parse(File.ReadAllText(archivo)) : null);

                // The stub keeps one entry per IdEmpresa and IdClienteAlpha pair and the file
                // started empty, so Single holds only if every post of this run carried the same
                // pair.
                JObject empresa = (JObject)guardado.Single();
                Assert.Equal(Program.Parametros.IdEmpresaOAuth, (int)empresa["IdEmpresa"]);
                Assert.Contains(empresa["Agentes"], a => (string)a["Nombre"] == nombre && (string)a["Documento_Numero"] == documento);
            }
            finally
            {
                if (principal != null) Programa.Cerrar(principal);
                // The stub loops forever and never exits by itself, so it is killed and awaited
                // before its file is deleted.
                proceso.Kill();
                proceso.WaitForExit();
                File.Delete(archivo);
            }
        }

        /// <summary>
        /// True once something accepts a TCP connection on the port; a refused connection raises
        /// SocketException and gives false.
        /// </summary>
        private static bool Escucha(int puerto)
        {
            try { using (new TcpClient("localhost", puerto)) return true; }
            catch (SocketException) { return false; }
        }

        [Fact]
        public void LaCuentaCorrienteDelClienteSumaSusFacturasYRestaSusRecibos()
        {
            string nombre = Ui.Unico("Cliente Cuenta");
            decimal cliente = DatosValores.Agente(nombre, 2);
            // Old invoice: 1000 + 210 = 1210, later paid in full by the receipt through the
            // cobranzas_detail row.
            decimal vieja = DatosValores.Comprobante(24, cliente, "A 0002-00000501", 1000, 210, new DateTime(2024, 3, 1));
            // New invoice: 500 + 105 = 605, left unpaid.
            DatosValores.Comprobante(24, cliente, "A 0002-00000502", 500, 105, DateTime.Today.AddDays(-10));
            // Receipt of 1210 dated five days back; in the balance it counts as -1210.
            decimal recibo = DatosValores.Comprobante(25, cliente, "X 0002-00000501", 1210, 0, DateTime.Today.AddDays(-5));
            Ui.Sql("INSERT INTO cobranzas_detail (id_cobranzas_header, id_comprobante_header, total) VALUES (@p0, @p1, 1210)", recibo, vieja);
            frmMain principal = Programa.Abrir();
            try
            {
                Sesion.Navegar(principal, "nvCuentasCorrientes");
                var cuenta = Ui.Run(() => Ui.Esperar<frmCuentaCorriente>());
                GridView saldos = Ui.Campo<GridView>(cuenta, "vistaCuentasCorrientes");
                GridView movimientos = Ui.Campo<GridView>(cuenta, "vistaCuentaSeleccionada");
                // The list's period runs from 01/01/2009 to today: both invoices less the receipt.
                Assert.Equal(605m, Ui.En(cuenta, () => saldos.GetRowCellValue(Ui.Fila(saldos, "Generadorid", cliente), "Saldo_Periodo")));
                Ui.En(cuenta, () =>
                {
                    saldos.FocusedRowHandle = Ui.Fila(saldos, "Generadorid", cliente);
                    DatosValores.DobleClick(Ui.Campo<GridControl>(cuenta, "gridControl1"));
                });
                // The same grid control switches from the balances view to the movements view on
                // the double click, so the test checks MainView before reading rows.
                Ui.Esperar(() => Ui.En(cuenta, () => Ui.Campo<GridControl>(cuenta, "gridControl1").MainView == movimientos));
                object[] vistos = Ui.En(cuenta, () => new object[] { movimientos.RowCount, movimientos.GetRowCellValue(0, "Total"),
                    movimientos.GetRowCellValue(1, "Total"), Ui.Campo<LabelControl>(cuenta, "labelSaldoTotal").Text });

                // The last twelve months: the new invoice and the receipt; the total counts the old invoice too.
                Assert.Equal(new object[] { 2, 605m, -1210m, "$ 605,00" }, vistos);
                // The unpaid-only query returns just the new invoice, since the old one is covered
                // by the 1210 applied to it.
                var adeudados = CuentasCorrientesDA.selectCuentaCorrientePeriodo(cliente, new DateTime(2024, 1, 1), DateTime.Today, true, false, false);
                Assert.Equal(new[] { "A 0002-00000502" }, adeudados.Rows.Cast<DataRow>().Select(r => (string)r["Identificacion_Comprobante"]));
                // These numbers match the receipt alone: at five days back it falls inside the
                // seven-day window, giving -1210 in the period and total and 0 before and after.
                var saldo = CuentasCorrientesDA.selectSaldoCuentaCorrienteAgente(cliente, DateTime.Today.AddDays(-7), DateTime.Today, 25);
                Assert.Equal(new[] { 0m, -1210m, 0m, -1210m }, new[] { saldo.SaldoAnterior, saldo.SaldoPeriodo, saldo.SaldoPosterior, saldo.SaldoTotal });
            }
            finally
            {
                Programa.Cerrar(principal);
            }
        }
    }
}
