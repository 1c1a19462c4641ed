/*
 * Drives two screens through their controls against the database: frmCancelacionesItems, where
 * billed service lines and third-party expenses of invoices are cancelled and restored, and
 * frmAnticiposCuentaYOrden, where client advances are listed, added, edited and deleted. Each fact
 * first writes its own rows with DatosValores, Ui.Sql or AnticipoCuentaYOrdenDA. It then opens the
 * screen and works its grid rows and buttons inside Ui.En. Only after every step has run does it
 * assert, reading back cancellation counts, grid rows and the messages gathered in Ui.Mensajes.
 * Windows are closed in finally blocks so later facts do not find them open. Factura, Pulsar and
 * Cancelaciones share one rule: a line is named by its type together with its origin id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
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
    /// Cancellations of billed services (frmCancelacionesItems), from frmMain's navigation or
    /// started on one invoice, and advances "por cuenta y orden" (frmAnticiposCuentaYOrden) from
    /// frmMain's ribbon.
    /// </summary>
    public class CancelacionesTests
    {
        /// <summary>
        /// A sales invoice of a new client with a service line and a refund line of two
        /// third-party expenses, which name the refund's service as the program saves them; the
        /// ids of the invoice, the service line and the expenses.
        /// </summary>
        private static decimal[] Factura()
        {
            // The header total of 20000 is the 8000 service line plus the 12000 refund line added
            // below.
            decimal factura = DatosValores.Comprobante(24, DatosValores.Agente(Ui.Unico("Cliente"), 2), "A-0002-00000045", 20000, 0, new DateTime(2026, 3, 5));
            decimal servicio = Ui.Numero("INSERT INTO ventas_detail (id_ventas_header, tipo, subtotal, detalle) VALUES (@p0, 'Servicio', 8000, 'Honorarios') RETURNING generadorid", factura);
            decimal reintegro = DatosValores.Reintegro();
            // The refund line's id is not returned: the screen lists its two expenses in its
            // place, as the expected rows of the second fact show.
            Ui.Sql("INSERT INTO ventas_detail (id_ventas_header, tipo, id_prod_serv, subtotal, detalle) VALUES (@p0, 'Servicio', @p1, 12000, 'Reintegro')", factura, reintegro);
            string gasto = "INSERT INTO ventas_terceros (id_ventas_header, id_ventas_detail, concepto, total) VALUES (@p0, @p1, @p2, @p3) RETURNING generadorid";
            // The expenses add up to the refund line, 7000 + 5000 = 12000. Callers index the
            // result as [0] invoice, [1] service line, [2] Flete and [3] Almacenaje.
            return new[] { factura, servicio, Ui.Numero(gasto, factura, reintegro, "Flete", 7000), Ui.Numero(gasto, factura, reintegro, "Almacenaje", 5000) };
        }

        /// <summary>
        /// The window once its Load filled the grid: under mono a window is visible before its
        /// Load has run.
        /// </summary>
        private static T Cargada<T>(string grilla) where T : Form
        {
            T ventana = Ui.Esperar<T>();
            // The DataSource is read inside Ui.En and waited on, so the caller never sees the grid
            // before Load has bound it.
            Ui.Esperar(() => Ui.En(ventana, () => Ui.Campo<GridControl>(ventana, grilla).DataSource));
            return ventana;
        }

        /// <summary>Focuses the line (type, id) and clicks the button.</summary>
        private static void Pulsar(frmCancelacionesItems items, int tipo, decimal id, string boton)
        {
            GridView vista = Ui.Campo<GridView>(items, "gridViewItems");
            Ui.En(items, () =>
            {
                // Both type and id must match, because service-line ids and expense ids come from
                // different tables and could be equal. Type 1 is used with service-line ids and
                // type 2 with expense ids.
                vista.FocusedRowHandle = Ui.Fila(vista, i =>
                    Convert.ToInt32(vista.GetRowCellValue(i, "TipoDetailTerceros")) == tipo && Convert.ToDecimal(vista.GetRowCellValue(i, "Id_Origen")) == id);
                Ui.Campo<SimpleButton>(items, boton).PerformClick();
            });
        }

        /// <summary>
        /// Counts the stored cancellations of one line. It is 1 after a cancel and 0 after the
        /// cancel is undone.
        /// </summary>
        private static decimal Cancelaciones(int tipo, decimal id) =>
            Ui.Numero("SELECT count(*) FROM cancelaciones_ventas_detail_terceros WHERE tipodetailterceros = @p0 AND id_origen = @p1", tipo, id);

        /// <summary>The screen as Program.Main opens it when the user name is that number.</summary>
        private static frmCancelacionesItems Iniciar(int numero)
        {
            BaseDeDatos.Conectar();
            // Old messages are cleared under the same lock that guards Ui.Mensajes, so the
            // caller's asserts only see what this screen reports.
            lock (Ui.Mensajes) Ui.Mensajes.Clear();
            Ui.Run(() => new frmCancelacionesItems(numero).Show());
            // Waits on gridItems, the same grid the navigation path waits on.
            return Cargada<frmCancelacionesItems>("gridItems");
        }

        /// <summary>
        /// Cancels the Flete expense from the screen opened by frmMain's navBarItem6. It reads the
        /// count and the focused row's Cancelado flag, then undoes the cancel, and asserts only
        /// after all the clicks.
        /// </summary>
        [Fact]
        public void UnGastoFacturadoSeCancelaYSeRestituyeDesdeLaNavegacion()
        {
            BaseDeDatos.Conectar();
            decimal[] factura = Factura();
            frmMain principal = Programa.Abrir();
            frmCancelacionesItems items = null;
            try
            {
                Ui.Despachar(() => Sesion.Navegar(principal, "navBarItem6"));
                items = Cargada<frmCancelacionesItems>("gridItems");
                // factura[2] is the Flete expense, so type 2 is used.
                Pulsar(items, 2, factura[2], "cmdCancelar");
                decimal cancelada = Cancelaciones(2, factura[2]);
                // Read right after the cancel, from the row Pulsar left focused.
                bool marcada = Ui.En(items, () => (bool)Ui.Campo<GridView>(items, "gridViewItems").GetFocusedRowCellValue("Cancelado"));
                Pulsar(items, 2, factura[2], "cmdQuitarCancelacion");

                Assert.Equal(1m, cancelada);
                Assert.True(marcada);
                Assert.Equal(0m, Cancelaciones(2, factura[2]));
            }
            finally
            {
                // Closes items along with frmMain. items stays null if the screen never loaded.
                Programa.Cerrar(principal, items);
            }
        }

        [Fact]
        public void IniciadoEnUnaFacturaListaSusServiciosYGastosYAvisaLoQueYaEstaONoEstaCancelado()
        {
            // sinServicios is an invoice with no detail lines, used to reach the screen's empty
            // case.
            decimal[] factura = Factura();
            decimal sinServicios = DatosValores.Comprobante(24, DatosValores.Agente(Ui.Unico("Cliente"), 2), "B-1", 100, 0, new DateTime(2026, 3, 6));
            frmCancelacionesItems items = Iniciar((int)factura[0]);
            try
            {
                // Each row becomes "Item Detalle Importe". The expected list has the service and
                // both expenses but no refund line of its own.
                var lineas = Ui.En(items, () => ((DataTable)Ui.Campo<GridControl>(items, "gridItems").DataSource).Rows.Cast<DataRow>()
                    .Select(r => r["Item"] + " " + r["Detalle"] + " " + r["Importe"]).ToList());
                Pulsar(items, 1, factura[1], "cmdCancelar");
                // Cancelling the same service twice must leave one stored cancellation and raise
                // "El item ya está cancelado".
                Pulsar(items, 1, factura[1], "cmdCancelar");
                // The Almacenaje expense was never cancelled, so removing its cancellation raises
                // "El item no está cancelado".
                Pulsar(items, 2, factura[3], "cmdQuitarCancelacion");
                // The messages are copied here because Iniciar clears Ui.Mensajes when the second
                // screen opens.
                var avisos = Ui.Mensajes.ToList();
                Ui.En(items, () => items.Dispose());
                // Opening on an invoice without services yields exactly one message naming the
                // invoice's id.
                items = Iniciar((int)sinServicios);

                Assert.Equal(new[] { "Servicio Honorarios 8000", "Gasto de terceros Flete 7000", "Gasto de terceros Almacenaje 5000" }, lineas);
                Assert.Equal(1m, Cancelaciones(1, factura[1]));
                Assert.Equal(new[] { "El item ya está cancelado", "El item no está cancelado" }, avisos);
                Assert.Equal(new[] { "La venta " + (int)sinServicios + " no tiene servicios facturados" }, Ui.Mensajes);
            }
            finally
            {
                Ui.En(items, () => items.Dispose());
            }
        }

        /// <summary>An advance of the client saved as the screen does, and its id.</summary>
        private static int Anticipo(decimal cliente, decimal importe, TipoAnticipoCuentaYOrden tipo, string carpeta)
        {
            // Saves through the same data-access call the screen uses, dated inside the same March
            // as the invoices.
            AnticipoCuentaYOrdenDA.Insertar(new AnticipoCuentaYOrden { IdAgente = (int)cliente, Fecha = new DateTime(2026, 3, 2), Carpeta = carpeta, Importe = importe, Tipo = tipo });
            // The newest generadorid is taken as the row just inserted.
            return (int)Ui.Numero("SELECT max(generadorid) FROM anticipos_cuenta_y_orden");
        }

        private static frmAnticiposCuentaYOrden AbrirAnticipos(frmMain principal)
        {
            Ui.En(principal, () => Ui.Campo<BarButtonItem>(principal, "btnAnticipoCuentaYOrden").PerformClick());
            return Cargada<frmAnticiposCuentaYOrden>("gridAnticipos");
        }

        /// <summary>Focuses the advance of that client in the list.</summary>
        private static AnticipoCuentaYOrden Elegir(frmAnticiposCuentaYOrden anticipos, string cliente)
        {
            GridView vista = Ui.Campo<GridView>(anticipos, "gridViewAnticipos");
            return Ui.En(anticipos, () =>
            {
                // GetFocusedRow returns the AnticipoCuentaYOrden bound to the row, so the caller
                // reads Importe and Saldo as the grid computed them.
                vista.FocusedRowHandle = Ui.Fila(vista, "NombreCliente", cliente);
                return (AnticipoCuentaYOrden)vista.GetFocusedRow();
            });
        }

        /// <summary>
        /// Presses cmdNuevo, fills the fields and saves, all in one UI call. A null client leaves
        /// the lookup empty, and the amount is typed as text so invalid and comma-decimal input
        /// reach the screen's own parsing.
        /// </summary>
        private static void Escribir(frmAnticiposCuentaYOrden anticipos, decimal? cliente, string importe, string carpeta)
        {
            Ui.En(anticipos, () =>
            {
                Ui.Campo<SimpleButton>(anticipos, "cmdNuevo").PerformClick();
                Ui.Campo<LookUpEdit>(anticipos, "lookUpEditCliente").EditValue = cliente == null ? null : (object)(int)cliente.Value;
                Ui.Campo<TextEdit>(anticipos, "txtImporte").Text = importe;
                Ui.Campo<TextEdit>(anticipos, "txtCarpeta").Text = carpeta;
                Ui.Campo<SimpleButton>(anticipos, "cmdGuardar").PerformClick();
            });
        }

        [Fact]
        public void LosAnticiposSeListanConSuSaldoYFacturasYSeAgreganYEditanDesdeLaCinta()
        {
            BaseDeDatos.Conectar();
            string nombre = Ui.Unico("Importadora"), otro = Ui.Unico("Laboratorio");
            decimal cliente = DatosValores.Agente(nombre, 2), nuevo = DatosValores.Agente(otro, 2);
            // An advance of 5000; the invoice below applies 1800 of it.
            int id = Anticipo(cliente, 5000, TipoAnticipoCuentaYOrden.Maria, "C-1");
            decimal factura = DatosValores.Comprobante(24, cliente, "A-0002-00000123", 1000, 210, new DateTime(2026, 3, 9));
            // Letter, branch and number are set so the invoice grid shows "A", "0002", "123".
            Ui.Sql("UPDATE comprobantes_header SET n_comprobante_letra = 'A', n_comprobante_sucursal = '0002', n_comprobante = 123 WHERE generadorid = @p0", factura);
            // With 1800 applied, the listed balance is 5000 − 1800 = 3200.
            Ui.Sql("INSERT INTO ventas_anticipos_cuenta_y_orden (id_ventas_header, id_anticipo, cancelar) VALUES (@p0, @p1, 1800)", factura, id);
            frmMain principal = Programa.Abrir();
            try
            {
                frmAnticiposCuentaYOrden anticipos = AbrirAnticipos(principal);
                AnticipoCuentaYOrden leido = Elegir(anticipos, nombre);
                var facturas = Ui.En(anticipos, () => (List<FacturaAnticipoCuentaYOrden>)Ui.Campo<GridControl>(anticipos, "gridFacturas").DataSource);
                // Read while the advance has an applied invoice; the assert expects the delete
                // button to be disabled.
                bool eliminable = Ui.En(anticipos, () => Ui.Campo<SimpleButton>(anticipos, "cmdEliminar").Enabled);
                Ui.En(anticipos, () =>
                {
                    // The folder is typed with a trailing space and is expected to be stored as
                    // "C-2".
                    Ui.Campo<TextEdit>(anticipos, "txtCarpeta").Text = "C-2 ";
                    Ui.Campo<SimpleButton>(anticipos, "cmdGuardar").PerformClick();
                    // The type is chosen before Escribir presses cmdNuevo, and the new advance is
                    // expected with tipo 2. So cmdNuevo keeps the radio choice.
                    Ui.Campo<RadioGroup>(anticipos, "radioTipo").SelectedIndex = 2;
                });
                // "1234,5" is expected to be stored as 1234.5, read with a comma as the decimal
                // separator.
                Escribir(anticipos, nuevo, "1234,5", "C-9");

                Assert.Equal(new object[] { 5000m, 3200m }, new object[] { leido.Importe, leido.Saldo });
                Assert.Equal(new object[] { "A", "0002", "123", 1800m }, facturas.Select(f => new object[] { f.Letra, f.Sucursal, f.Numero, f.Cancelado }).Single());
                Assert.False(eliminable);
                Assert.Equal("C-2", Ui.Sql("SELECT carpeta FROM anticipos_cuenta_y_orden WHERE generadorid = @p0", id));
                Assert.Equal(new object[] { 1234.5m, 2, "C-9" }, new object[] {
                    Ui.Numero("SELECT importe FROM anticipos_cuenta_y_orden WHERE idagente = @p0", nuevo),
                    Ui.Sql("SELECT tipo FROM anticipos_cuenta_y_orden WHERE idagente = @p0", nuevo),
                    Ui.Sql("SELECT carpeta FROM anticipos_cuenta_y_orden WHERE idagente = @p0", nuevo) });
                // After saving the new advance, the focused row is expected to be the new
                // client's.
                Assert.Equal(otro, Ui.En(anticipos, () => ((AnticipoCuentaYOrden)Ui.Campo<GridView>(anticipos, "gridViewAnticipos").GetFocusedRow()).NombreCliente));
            }
            finally
            {
                Programa.Cerrar(principal);
            }
        }

        [Fact]
        public void UnAnticipoSinClienteOSinImporteNoSeGuardaYUnoSinFacturasSeElimina()
        {
            BaseDeDatos.Conectar();
            string nombre = Ui.Unico("Despachante");
            decimal cliente = DatosValores.Agente(nombre, 2);
            // An advance of 700 with no invoices, the one deleted at the end.
            Anticipo(cliente, 700, TipoAnticipoCuentaYOrden.Maria, "C-5");
            decimal antes = Ui.Numero("SELECT count(*) FROM anticipos_cuenta_y_orden");
            frmMain principal = Programa.Abrir();
            try
            {
                frmAnticiposCuentaYOrden anticipos = AbrirAnticipos(principal);
                // Three saves that must fail: no client, an amount that is not a number, and an
                // amount of zero, which counts as missing.
                Escribir(anticipos, null, "100", "C-6");
                Escribir(anticipos, cliente, "cien", "C-6");
                Escribir(anticipos, cliente, "0", "C-6");
                Elegir(anticipos, nombre);
                // The advance has no applied invoices, so the delete is expected to go through and
                // leave one row fewer than before.
                Ui.En(anticipos, () => Ui.Campo<SimpleButton>(anticipos, "cmdEliminar").PerformClick());

                // Only the first three messages are checked, one per failed save in order.
                Assert.Equal(new[] { "Debe seleccionar el Cliente", "Debe ingresar el Importe", "Debe ingresar el Importe" }, Ui.Mensajes.Take(3));
                Assert.Equal(antes - 1, Ui.Numero("SELECT count(*) FROM anticipos_cuenta_y_orden"));
            }
            finally
            {
                Programa.Cerrar(principal);
            }
        }
    }
}
