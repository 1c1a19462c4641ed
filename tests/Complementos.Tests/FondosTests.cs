/*
 * End-to-end tests of advances to be accounted for, driving the real forms and checking the
 * database afterwards. Each test builds its own client and folder through DatosRendiciones, opens
 * the main form, and posts any call that ends in a modal dialog with BeginInvoke. The test thread
 * then waits for the dialog with Ui.Esperar and acts inside it through Ui.En. Some funds are saved
 * straight through FondosARendirDA by the Fondo helper. The finally blocks hand every form that
 * was opened, even a null one, to Programa.Cerrar.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Alpha.Contable.Complementos;
using Alpha.Contable.Complementos.DA;
using Alpha.Contable.Complementos.Entities;
using Alpha.Contable.Complementos.Formularios;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using SqlServer;
using Xunit;

namespace Complementos.Tests
{
    public class FondosTests
    {
        public FondosTests()
        {
            // Every test gets a connection, makes sure the fund and expense accounts exist, and
            // clears the captured messages, so that the Contains checks only see messages raised
            // by the test itself.
            BaseDeDatos.Conectar();
            DatosRendiciones.Cuentas();
            Ui.Mensajes.Clear();
        }

        [Fact]
        public void UnFondoARendirSeCreaDesdeSuListadoYUnaRendicionDelClienteLoRinde()
        {
            string carpeta;
            // The client's name gets a random suffix, so the list rows are later matched with
            // StartsWith, and the folder is the one on its invoice.
            decimal cliente = DatosRendiciones.Cliente("Cliente Fondo", out carpeta);
            frmMain principal = Programa.Abrir();
            frmListadoFondoARendir listado = null;
            frmFondoARendir fondo = null;
            try
            {
                // The navigation and the Nuevo click both lead to ShowDialog, which would block
                // the caller. They are posted with BeginInvoke so that the test thread can go on
                // and wait for the form that opens.
                principal.BeginInvoke((MethodInvoker)(() => Sesion.Navegar(principal, "nvFondosARendir")));
                listado = Ui.Esperar<frmListadoFondoARendir>();
                listado.BeginInvoke((MethodInvoker)(() => Ui.Campo<SimpleButton>(listado, "btnNuevo").PerformClick()));
                fondo = Ui.Esperar<frmFondoARendir>();
                Ui.En(fondo, () =>
                {
                    Ui.Campo<LookUpEdit>(fondo, "lookUpEditCliente").EditValue = Convert.ToInt32(cliente);
                    Ui.Campo<LookUpEdit>(fondo, "comboCarpeta").EditValue = carpeta;
                    // The first Guardar runs before any value has been entered, so it must be
                    // refused with the message checked below. That leaves the fund open for the
                    // next steps.
                    Ui.Campo<SimpleButton>(fondo, "btnGuardar").PerformClick();
                    // One value of 1000 is added with the first payment form in the combo, and
                    // then the second Guardar saves the fund.
                    Ui.Campo<SimpleButton>(fondo, "btnAgregarValor").PerformClick();
                    Ui.Campo<ComboBoxEdit>(fondo, "comboFormaPago").SelectedIndex = 0;
                    Ui.Campo<TextEdit>(fondo, "txtImporte").EditValue = 1000m;
                    Ui.Campo<SimpleButton>(fondo, "btnIngresarValor").PerformClick();
                    Ui.Campo<SimpleButton>(fondo, "btnGuardar").PerformClick();
                });
                // The list is read again once the dialog's loop has ended, after its Guardar returned.
                GridView vista = Ui.Campo<GridView>(listado, "gvFondos");
                // The lambda yields null until the refreshed grid holds a row for this client and
                // folder, and Ui.Esperar is given it to poll. SingleOrDefault throws if two rows
                // match, so a duplicated fund fails here.
                object[] fila = Ui.Esperar(() => Ui.En(listado, () => Enumerable.Range(0, vista.RowCount)
                    .Where(r => ((string)vista.GetRowCellValue(r, "Cliente")).StartsWith("Cliente Fondo") && (string)vista.GetRowCellValue(r, "Carpeta") == carpeta)
                    .Select(i => new[] { vista.GetRowCellValue(i, "Generadorid"), vista.GetRowCellValue(i, "Importe") }).SingleOrDefault()));
                // The generadorid shown in the list is the fund's header id, which is used below
                // to look up its entry.
                decimal id = Convert.ToDecimal(fila[0]);
                // The report has one expense of 700 and no values at all, so its whole amount has
                // to come out of the client's 1000 of funds.
                bool rendida = DatosRendiciones.Guardar(cliente, DateTime.Today, new[] { DatosRendiciones.Gasto(cliente, carpeta, 700) });
                decimal fondos = DatosValores.Cuenta("Fondos a Rendir");

                Assert.Contains("Debe ingresar los valores para guardar el fondo a rendir", Ui.Mensajes);
                Assert.Contains("Se guardó el fondo a rendir exitosamente", Ui.Mensajes);
                Assert.Equal(1000m, fila[1]);
                Assert.Equal(new[] { 0m, 2m }, DatosValores.Asiento(id));
                Assert.Equal(1000m, Ui.Numero("SELECT principal_orig FROM asientos WHERE id_comp_header = @p0 AND id_cuenta = @p1", id, fondos));
                Assert.True(rendida);
                // Across every entry of the client on the funds account, the 1000 of the fund less
                // the 700 of the report leaves 300.
                Assert.Equal(300m, Ui.Numero("SELECT sum(principal_orig) FROM asientos WHERE id_agente_asiento = @p0 AND id_cuenta = @p1", cliente, fondos));
                Assert.Equal(700m, DatosRendiciones.Listada(cliente).Total_Salidas);
                // The folder tracks the 700 of the report as well, as its own rendición total.
                Assert.Equal(700m, CarpetasDA.select(1, (int)cliente, carpeta).Single().t_Rendiciones);
            }
            finally
            {
                // fondo and listado are still null if the test failed before they opened, and they
                // are handed over anyway.
                Programa.Cerrar(principal, fondo, listado);
            }
        }

        [Fact]
        public void UnFondoSeModificaYSeEliminaMientrasNingunaRendicionLoUse()
        {
            string carpeta, otra;
            decimal cliente = DatosRendiciones.Cliente("Cliente Fondo Baja", out carpeta);
            decimal rendido = DatosRendiciones.Cliente("Cliente Fondo Rendido", out otra);
            // Two funds of 500 are saved through the DA, one for each client. Only the second one
            // will be used by a report.
            FondoARendirHeader libre = Fondo(cliente, carpeta, 500), usado = Fondo(rendido, otra, 500);
            // The 200 expense has no values, so it is charged to the fund of the client rendido.
            // That makes that fund one that can no longer be deleted.
            Assert.True(DatosRendiciones.Guardar(rendido, DateTime.Today, new[] { DatosRendiciones.Gasto(rendido, otra, 200) }));
            frmMain principal = Programa.Abrir();
            frmFondoARendir fondo = null;
            var abiertos = new System.Collections.Generic.List<Form>();
            try
            {
                // The saved header is read back and opened for editing the way the list would open
                // it, posted because ShowDialog blocks.
                principal.BeginInvoke((MethodInvoker)(() => { fondo = new frmFondoARendir(FondosARendirDA.BuscarHeader(libre.generadorid)); fondo.ShowDialog(); }));
                // Every dialog opened goes into abiertos, so that the finally block can close
                // whichever ones are still up.
                abiertos.Add(fondo = Ui.Esperar<frmFondoARendir>());
                Ui.En(fondo, () =>
                {
                    // The first value row is focused and modified from 500 to 800, then the fund
                    // is saved again.
                    Ui.Campo<GridView>(fondo, "gridViewValores").FocusedRowHandle = 0;
                    Ui.Campo<SimpleButton>(fondo, "btnModificarValor").PerformClick();
                    Ui.Campo<TextEdit>(fondo, "txtImporte").EditValue = 800m;
                    Ui.Campo<SimpleButton>(fondo, "btnIngresarValor").PerformClick();
                    Ui.Campo<SimpleButton>(fondo, "btnGuardar").PerformClick();
                });
                decimal modificado = Ui.Numero("SELECT total FROM comprobantes_header WHERE generadorid = @p0", libre.generadorid);
                decimal[] asiento = DatosValores.Asiento(libre.generadorid);
                // The used fund is tried first and must be refused with its message. The free fund
                // comes second and must be deleted.
                foreach (var baja in new[] { Tuple.Create(usado, "El cliente ya rindió gastos con este fondo"), Tuple.Create(libre, "Se eliminó el fondo a rendir exitosamente") })
                {
                    principal.BeginInvoke((MethodInvoker)(() => { fondo = new frmFondoARendir(FondosARendirDA.BuscarHeader(baja.Item1.generadorid)); fondo.ShowDialog(); }));
                    abiertos.Add(fondo = Ui.Esperar<frmFondoARendir>());
                    Ui.En(fondo, () => Ui.Campo<SimpleButton>(fondo, "btnEliminar").PerformClick());
                    // A refused deletion leaves the dialog open, so it is closed here. A dialog
                    // that has already closed or been disposed is skipped.
                    if (!fondo.IsDisposed && fondo.Visible) Ui.En(fondo, () => fondo.Close());
                }

                // After the edit, the header total is 800 and its entry still returns the same
                // pair as a newly created fund.
                Assert.Equal(new object[] { 800m, 0m, 2m }, new object[] { modificado, asiento[0], asiento[1] });
                Assert.Contains("El cliente ya rindió gastos con este fondo", Ui.Mensajes);
                Assert.Contains("Se eliminó el fondo a rendir exitosamente", Ui.Mensajes);
                Assert.Equal(1m, Ui.Numero("SELECT count(*) FROM comprobantes_header WHERE generadorid = @p0", usado.generadorid));
                Assert.Equal(0m, Ui.Numero("SELECT count(*) FROM comprobantes_header WHERE generadorid = @p0", libre.generadorid));
                // Deleting the free fund also removes its entry, so both values drop to zero.
                Assert.Equal(new[] { 0m, 0m }, DatosValores.Asiento(libre.generadorid));
            }
            finally
            {
                Programa.Cerrar(principal, abiertos.ToArray());
            }
        }

        [Fact]
        public void UnFondoEnUnMesCerradoParaFondosNoSeGuarda()
        {
            string carpeta;
            decimal cliente = DatosRendiciones.Cliente("Cliente Fondo Cerrado", out carpeta);
            // The upsert marks August 2009 as closed for funds, and it still works when a row for
            // that month already exists.
            Ui.Sql("INSERT INTO cierresmensualesdefinidos (anio, mes, fondos) VALUES (2009, 8, 1) ON CONFLICT (anio, mes) DO UPDATE SET fondos = 1");

            // The advance is dated inside the closed month.
            FondoARendirHeader header = Fondo(cliente, carpeta, 100, new DateTime(2009, 8, 3));

            // The refused save never assigned an id, so generadorid keeps its default of 0.
            Assert.Equal(0m, header.generadorid);
            Assert.Contains("El periodo 08/2009 está cerrado (Fondos).", Ui.Mensajes);
        }

        [Fact]
        public void LasSolicitudesDeFondosMuestranQuienLasPidioYSuEstado()
        {
            string concepto = Ui.Unico("Solicitud");
            // The request is inserted straight into the table. Its unique concept is how the test
            // finds its row among rows left by other runs.
            Ui.Sql(@"INSERT INTO solicitudfondosheader (idempresa, fecha, cliente, idoperador, carpeta, concepto, importe, estado, idoperadorautorizo)
                VALUES (1, now(), 'Cliente Solicitud', 1, 'S-1', @p0, 2500, 2, 1)", concepto);
            frmMain principal = Programa.Abrir();
            try
            {
                // Navigating to the option loads the main grid from the database.
                Sesion.Navegar(principal, "nvSolicitudFondo");
                GridView vista = Ui.Campo<GridView>(principal, "gridView1");
                string[] fila = Ui.En(principal, () =>
                {
                    int i = Ui.Fila(vista, "Concepto", concepto);
                    // Display text is read rather than raw cell values, so the operator and state
                    // columns show what their lookups turn the stored ids into.
                    return new[] { "IdOperador", "IdOperadorAutorizo", "Estado", "Importe" }.Select(c => vista.GetRowCellDisplayText(i, vista.Columns[c])).ToArray();
                });

                Assert.Equal(new[] { "admin", "admin", "Autorizada" }, fila.Take(3));
                // The amount is read as display text as well, and it has to parse back to 2500.
                Assert.Equal(2500m, decimal.Parse(fila[3]));
            }
            finally
            {
                Programa.Cerrar(principal);
            }
        }

        [Fact]
        public void LosPresupuestosDeSeguimientoSeListanYElDobleClicAbreElProgramaDeSeguimiento()
        {
            string cliente = Ui.Unico("Cliente Seguimiento");
            int id;
            // The connection string is rebuilt for the tracking database by replacing the catalog
            // name. The name to replace is taken from the second semicolon-separated key, so
            // Initial Catalog has to be that key.
            using (var cn = new SqlConnection(BaseDeDatos.Cadena.Replace("Initial Catalog=" + BaseDeDatos.Cadena.Split(';')[1].Split('=')[1], "Initial Catalog=AlphaSeguimiento")))
            using (var cmd = new SqlCommand(@"INSERT INTO seguimientopresupuesto (carpeta, cliente, mercaderia, estado, codigoestablecimiento, fechacreacion)
                VALUES ('P-1', @p0, 'Maquinas', 15, 1, now()), ('P-2', @p0, 'Repuestos', 3, 1, now()) RETURNING id", cn))
            {
                cn.Open();
                cmd.Parameters.AddWithValue("@p0", cliente);
                // ExecuteScalar returns the id of the first row that RETURNING yields, which
                // belongs to 'P-1'. That id is expected later on the launched program's command
                // line.
                id = Convert.ToInt32(cmd.ExecuteScalar());
            }
            // The stub folder is five directory levels above the test assembly's folder.
            string programas = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(FondosTests).Assembly.Location), "../../../../../stubs/Seguimiento/bin"));
            // The variable is changed before the program starts, so that a path built from it
            // points into the stub folder.
            Environment.SetEnvironmentVariable("ProgramFiles(x86)", programas);
            frmMain principal = Programa.Arrancar();
            int? proceso = null;
            try
            {
                // Whether the tracking group is visible is read before any navigation.
                bool grupo = Ui.En(principal, () => Ui.Campo<NavBarGroup>(principal, "nvgPresupuestosSeguimiento").Visible);
                Sesion.Navegar(principal, "nvPresupuestos");
                GridView vista = Ui.Campo<GridView>(principal, "gridView1");
                // Both inserted rows have this client. Only one of them is expected in the list,
                // and Assert.Single checks that below.
                int[] filas = Ui.En(principal, () => Enumerable.Range(0, vista.RowCount).Where(r => (string)vista.GetRowCellValue(r, "Cliente") == cliente).ToArray());
                Ui.En(principal, () =>
                {
                    // Focusing the row and double-clicking the grid is what starts the tracking
                    // program for that row.
                    vista.FocusedRowHandle = filas.Single();
                    DatosValores.DobleClick(Ui.Campo<GridControl>(principal, "gridControl1"));
                });
                // The Linux process table is polled for a command line holding 'Seguimiento.exe'
                // followed by the id. NUL separators between arguments are turned into spaces
                // first. Processes that end or cannot be read while being scanned are skipped.
                proceso = Ui.Esperar(() => Directory.GetDirectories("/proc").Select(d => Path.GetFileName(d)).Where(d => d.All(char.IsDigit))
                    .Where(d => { try { return File.ReadAllText("/proc/" + d + "/cmdline").Replace('\0', ' ').Contains("Seguimiento.exe " + id); } catch (IOException) { return false; } catch (UnauthorizedAccessException) { return false; } })
                    .Select(d => (int?)int.Parse(d)).FirstOrDefault());

                Assert.True(grupo);
                Assert.Single(filas);
                Assert.NotNull(proceso);
            }
            finally
            {
                // The launched process is killed only when it was found.
                if (proceso.HasValue) System.Diagnostics.Process.GetProcessById(proceso.Value).Kill();
                Programa.Cerrar(principal);
            }
        }

        /// <summary>An advance in cash saved as frmFondoARendir saves it; its id stays 0 when the save refused it.</summary>
        private static FondoARendirHeader Fondo(decimal cliente, string carpeta, decimal importe, DateTime? fecha = null)
        {
            // The module value is static and the payments helper sets a different one, so it is
            // set again before every save.
            Seguridad.Id_Modulo = 80;
            // The date defaults to today and the single cash value takes the header's date, so a
            // closed-month date reaches both.
            var header = new FondoARendirHeader { IdAgente = cliente, Carpeta = carpeta, FechaSalida = fecha ?? DateTime.Today, Observaciones = "" };
            var valor = new FondoARendirValor { FormaPago = "Efectivo", Banco = "Caja", Fecha = header.FechaSalida, Importe = importe };
            // The save fills generadorid on the header it is given, which is why the header object
            // itself is returned.
            Ui.Run(() => FondosARendirDA.InsertarNuevoFondo(header, new[] { valor }));
            return header;
        }
    }
}
