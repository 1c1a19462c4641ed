/*
 * Drives the services screens end to end against the database: services and accounts are inserted
 * directly, the main window is opened, and the catalogue, a service's form and the María field
 * names screen are worked through their own controls. Each UI step runs on the window's thread
 * through Ui.En or Ui.Despachar. Results are checked against the UI state, Ui.Mensajes and fresh
 * SQL reads. Names come from Ui.Unico, so rows left by earlier runs don't collide. Two tests
 * switch Program.UsaModulosPrueba on and always switch it back in finally, because it is static
 * and would leak into later tests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Alpha.Contable.Complementos;
using Alpha.Contable.Complementos.DA;
using Alpha.Contable.Complementos.Entities;
using Alpha.Contable.Complementos.Formularios;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace Complementos.Tests
{
    /// <summary>
    /// The services catalogue (frmListadoServicios), a service's screen (frmServicios) and the
    /// names of the María fields (frmCamposMaria), reached from frmMain.
    /// </summary>
    public class ServiciosTests
    {
        public ServiciosTests()
        {
            // Each test gets a new instance, so the connection is opened before every test; the
            // helpers below write rows through it.
            BaseDeDatos.Conectar();
        }

        /// <summary>
        /// Inserts an account with a fixed number and returns its generated id. Company 1 and "Si"
        /// are what the service form offers; passing another company or "No" makes an account the
        /// form must leave out.
        /// </summary>
        private static decimal Cuenta(string nombre, int empresa = 1, string imputable = "Si")
        {
            // RETURNING generadorid lets Ui.Numero read the new key from the same statement.
            return Ui.Numero("INSERT INTO cuentas (id_empresa, cuentanombre, cuentanumero, imputable) " +
                "VALUES (@p0, @p1, '4.1.02', @p2) RETURNING generadorid", empresa, nombre, imputable);
        }

        private static decimal Servicio(string nombre, decimal cuenta = 0)
        {
            // Section 1, currency 2 and "Para" 1 are the values the catalogue test expects to see
            // as "Importacion", "Dolares" and "Ventas". The account goes on both sides, buying and
            // selling.
            var servicio = new Servicios
            {
                Servicio = nombre, Id_Seccion = 1, Id_MonedaBase = 2, PVenta_UC_Cli = 350, Servicio_Para = 1,
                Rubro = "Logistica", Id_Cuenta_Compra = cuenta, Id_Cuenta_Venta = cuenta
            };
            string control;
            // Id 0 makes InsUpd insert. The out message becomes the assertion's text, so a refusal
            // shows its reason.
            Assert.True(ServiciosDA.InsUpd(0, servicio, out control), control);
            // The id is looked up by name, which works only because Ui.Unico gives every test its
            // own name.
            return Ui.Numero("SELECT generadorid FROM servicios WHERE servicio = @p0", nombre);
        }

        private static frmListadoServicios AbrirListado(frmMain principal)
        {
            // This call runs on the test's thread, unlike the screens opened with Ui.Despachar
            // below.
            Sesion.Navegar(principal, "nvServicios");
            return Ui.Esperar<frmListadoServicios>();
        }

        /// <summary>Picks the row shown with that text, as a user does in the list.</summary>
        private static void Elegir(LookUpEdit combo, string texto)
        {
            // The loop checks the text before each move, so a combo that already shows the text is
            // left alone. Otherwise it steps through the items from index 0 and stops at the first
            // match. If no item matches, it stops after the last one and the assertion fails on
            // that item's text.
            for (int i = 0; i < combo.Items.Count && combo.Text != texto; i++) combo.ItemIndex = i;
            Assert.Equal(texto, combo.Text);
        }

        [Fact]
        public void ElListadoDeServiciosMuestraCadaServicioConSuSeccionMonedaYCuentas()
        {
            string cuenta = Ui.Unico("Fletes cobrados");
            string nombre = Ui.Unico("Flete internacional");
            Servicio(nombre, Cuenta(cuenta));
            frmMain principal = Programa.Abrir();
            try
            {
                frmListadoServicios listado = AbrirListado(principal);
                GridView vista = Ui.Campo<GridView>(listado, "gridView1");
                // The row is searched and its cells are read on the form's thread, inside a single
                // call.
                object[] fila = Ui.En(listado, () =>
                {
                    int i = Ui.Fila(vista, "Servicio", nombre);
                    return new[] { "Seccion", "Moneda", "Precio", "Para", "Rubro", "Cuenta_Venta" }.Select(c => vista.GetRowCellValue(i, c)).ToArray();
                });

                // The expected values are display text from the joined tables rather than ids. The
                // price comes back as the decimal 350.
                Assert.Equal(new object[] { "Importacion", "Dolares", 350m, "Ventas", "Logistica", cuenta }, fila);
                // The key column is loaded but hidden from the user.
                Assert.False(Ui.En(listado, () => vista.Columns["Generadorid"].Visible));
            }
            finally
            {
                Programa.Cerrar(principal);
            }
        }

        [Fact]
        public void UnServicioAbiertoDesdeElListadoSeGuardaConLoEditadoYElListadoSeRelee()
        {
            string nombre = Ui.Unico("Honorarios");
            decimal id = Servicio(nombre, Cuenta(Ui.Unico("Honorarios cobrados")));
            // The code is read before editing so the test can show that saving an existing service
            // keeps its code.
            object codigo = Ui.Sql("SELECT codigo FROM servicios WHERE generadorid = @p0", id);
            // The test begins behind the demo modules' gate, as the gate leaves the session once passed.
            Program.UsaModulosPrueba = true;
            frmMain principal = Programa.Abrir();
            try
            {
                frmListadoServicios listado = AbrirListado(principal);
                GridView vista = Ui.Campo<GridView>(listado, "gridView1");
                Ui.En(listado, () => vista.FocusedRowHandle = Ui.Fila(vista, "Servicio", nombre));
                // The handler is private and is found by reflection. If it is renamed, GetMethod
                // returns null and Invoke throws.
                MethodInfo dobleClic = typeof(frmListadoServicios).GetMethod("gridView1_DoubleClick", BindingFlags.NonPublic | BindingFlags.Instance);
                Ui.Despachar(() => dobleClic.Invoke(listado, new object[] { vista, EventArgs.Empty }));
                frmServicios servicios = Ui.Esperar<frmServicios>();
                // Under mono the window may show before its Load has read the service.
                Ui.Esperar(() => Ui.En(servicios, () => Ui.Campo<Servicios>(servicios, "servicio")));

                // These values are read before any edit, so they show what the form loaded: the
                // edit title, the stored values and an enabled delete button.
                object[] leidos = Ui.En(servicios, () => new object[] {
                    servicios.Text, Ui.Campo<TextEdit>(servicios, "txtNombre").Text,
                    Ui.Campo<LookUpEdit>(servicios, "comboSeccion").Text, Ui.Campo<LookUpEdit>(servicios, "comboMoneda").Text,
                    Ui.Campo<ComboBoxEdit>(servicios, "comboRubro").EditValue, Ui.Campo<SimpleButton>(servicios, "cmdEliminar").Enabled });
                Ui.En(servicios, () =>
                {
                    Ui.Campo<TextEdit>(servicios, "txtNombre").Text = nombre + " editado";
                    // Choosing "Pesos" must store currency 1; the read after saving checks this.
                    Elegir(Ui.Campo<LookUpEdit>(servicios, "comboMoneda"), "Pesos");
                });
                Ui.En(servicios, () => Ui.Campo<SimpleButton>(servicios, "cmdGuardar").PerformClick());
                // The form hides itself after a successful save. Waiting for that keeps the reads
                // below from running before the list has reloaded.
                Ui.Esperar(() => !servicios.Visible);
                // Read on the program's thread through the main window, which keeps its handle.
                bool releido = Ui.En(principal, () => Enumerable.Range(0, vista.RowCount).Any(i => (string)vista.GetRowCellValue(i, "Servicio") == nombre + " editado"));

                Assert.Equal(new object[] { "Editar servicio", nombre, "Importacion", "Dolares", "Logistica", true }, leidos);
                Assert.Contains("Se guardó el servicio exitosamente", Ui.Mensajes);
                Assert.True(releido);
                Assert.Equal(1m, Ui.Sql("SELECT id_monedabase FROM servicios WHERE generadorid = @p0", id));
                Assert.Equal(codigo, Ui.Sql("SELECT codigo FROM servicios WHERE generadorid = @p0", id));
            }
            finally
            {
                Programa.Cerrar(principal);
                Program.UsaModulosPrueba = false;
            }
        }

        [Fact]
        public void UnServicioNuevoSinNombreNoPasaYConTodoTomaElCodigoSiguienteYLosValoresDeUnAlta()
        {
            string cuenta = Ui.Unico("Gastos de despacho");
            decimal idCuenta = Cuenta(cuenta);
            string otraEmpresa = Ui.Unico("De otra empresa");
            string noImputable = Ui.Unico("Rubro de cuentas");
            Cuenta(otraEmpresa, empresa: 2);
            Cuenta(noImputable, imputable: "No");
            string nombre = Ui.Unico("Despacho de exportacion");
            decimal antes = Ui.Numero("SELECT count(*) FROM servicios");
            Program.UsaModulosPrueba = true;
            frmMain principal = Programa.Abrir();
            try
            {
                frmListadoServicios listado = AbrirListado(principal);
                Ui.Despachar(() => Ui.Campo<SimpleButton>(listado, "cmdNuevo").PerformClick());
                frmServicios servicios = Ui.Esperar<frmServicios>();
                // Captured before saving. The cast assumes the combo is bound to a List<Cuentas>;
                // any other source type throws here.
                var cuentas = Ui.En(servicios, () => ((List<Cuentas>)Ui.Campo<LookUpEdit>(servicios, "comboCuenta").Properties.DataSource).Select(c => c.CuentaNombre).ToList());

                // The first save runs with no name. The form must stay visible, show no message
                // and add no row, which sinNombre compares with the count taken before.
                Ui.En(servicios, () => Ui.Campo<SimpleButton>(servicios, "cmdGuardar").PerformClick());
                object[] sinNombre = { Ui.En(servicios, () => servicios.Visible), Ui.Mensajes.Count, Ui.Numero("SELECT count(*) FROM servicios") };
                Ui.En(servicios, () =>
                {
                    Ui.Campo<TextEdit>(servicios, "txtNombre").Text = nombre;
                    Elegir(Ui.Campo<LookUpEdit>(servicios, "comboSeccion"), "Despachos");
                    Elegir(Ui.Campo<LookUpEdit>(servicios, "comboMoneda"), "Dolares");
                    Elegir(Ui.Campo<LookUpEdit>(servicios, "comboCuenta"), cuenta);
                    Elegir(Ui.Campo<LookUpEdit>(servicios, "comboCuentaVentas"), cuenta);
                    // Index 2 of the radio group is stored as Servicio_Para 2.
                    Ui.Campo<RadioGroup>(servicios, "radioPara").SelectedIndex = 2;
                    Ui.Campo<CheckEdit>(servicios, "checkEditNoFacturable").Checked = true;
                    // The price is typed with a comma and saved as 1234.5, so the text is parsed
                    // with a comma decimal separator.
                    Ui.Campo<TextEdit>(servicios, "txtPVenta_UC_Cli").Text = "1234,5";
                });
                // Read just before the save, so max plus one is the code the new service should
                // take. For example, with 57 as the highest code the new one is fetched as 58.
                decimal siguiente = Ui.Numero("SELECT max(codigo) FROM servicios") + 1;
                Ui.En(servicios, () => Ui.Campo<SimpleButton>(servicios, "cmdGuardar").PerformClick());

                Assert.Contains(cuenta, cuentas);
                Assert.DoesNotContain(otraEmpresa, cuentas);
                Assert.DoesNotContain(noImputable, cuentas);
                Assert.Equal(new object[] { true, 0, antes }, sinNombre);
                Assert.Contains("Se guardó el servicio exitosamente", Ui.Mensajes);
                Servicios guardado = ServiciosDA.selectByCodigo((int)siguiente);
                Assert.Equal(nombre, guardado.Servicio);
                // Section "Despachos" and currency "Dolares" are stored as 2. Both accounts point
                // to the chosen one, and Edad_Desde comes back as 1.
                Assert.Equal(new[] { 2m, 2m, idCuenta, idCuenta, 2m, 1m, 1234.5m }, new[] { guardado.Id_Seccion, guardado.Id_MonedaBase,
                    guardado.Id_Cuenta_Compra, guardado.Id_Cuenta_Venta, guardado.Servicio_Para, guardado.Edad_Desde, guardado.PVenta_UC_Cli });
                // These fields have no control on the form. The values are what a new service gets
                // when it is saved.
                Assert.Equal(new object[] { 2m, 14m, 6m, 100m, "Por Servicio" }, new object[] { guardado.Id_Unidad_Servicio,
                    guardado.Id_Tipo_Servicio, guardado.Id_Programa, guardado.Edad_Hasta, guardado.Unidad_PVenta });
            }
            finally
            {
                Programa.Cerrar(principal);
                Program.UsaModulosPrueba = false;
            }
        }

        [Fact]
        public void UnNombreQueYaTieneOtroServicioNoSeGuardaYControlDiceElMotivo()
        {
            string nombre = Ui.Unico("Seguro");
            decimal id = Servicio(nombre);
            Servicios mismo = ServiciosDA.selectById(id);
            mismo.PVenta_UC_Cli = 99;
            // The copy has surrounding spaces and upper case. The refusal message names the
            // trimmed, upper-cased text, so the check compares names after trimming and ignoring
            // case.
            var repetido = new Servicios { Servicio = " " + nombre.ToUpper() + " ", Id_Seccion = 1, Id_MonedaBase = 1 };
            string controlRepetido, controlMismo;

            bool guardoRepetido = ServiciosDA.InsUpd(0, repetido, out controlRepetido);
            // Saving the existing service under its own id must pass, so the duplicate check skips
            // the row being updated.
            bool guardoMismo = ServiciosDA.InsUpd(id, mismo, out controlMismo);

            Assert.False(guardoRepetido);
            Assert.Equal("Ya existe un servicio con el nombre " + nombre.ToUpper(), controlRepetido);
            // The lower() comparison counts every case variant, so exactly one row proves the copy
            // was not written.
            Assert.Equal(1L, Convert.ToInt64(Ui.Sql("SELECT count(*) FROM servicios WHERE lower(servicio) = lower(@p0)", nombre)));
            Assert.True(guardoMismo, controlMismo);
            Assert.Equal(99m, ServiciosDA.selectById(id).PVenta_UC_Cli);
        }

        [Fact]
        public void UnServicioQueTieneUnAgenteNoSeEliminaYUnoLibreSi()
        {
            decimal usado = Servicio(Ui.Unico("Almacenaje"));
            decimal libre = Servicio(Ui.Unico("Estadia"));
            // An agent that points to the service through id_servicio_fijo_b is enough to block
            // deletion. Eliminar returns false and the row stays.
            Ui.Sql("INSERT INTO agentes (nombre, id_servicio_fijo_b) VALUES ('Cliente con servicio fijo', @p0)", usado);

            Assert.False(ServiciosDA.Eliminar(usado));
            Assert.NotNull(ServiciosDA.selectById(usado));
            Assert.True(ServiciosDA.Eliminar(libre));
            Assert.Null(ServiciosDA.selectById(libre));
        }

        private static frmCamposMaria AbrirCamposMaria(frmMain principal)
        {
            // The window of a test before may still be closing.
            Ui.Esperar(() => !Application.OpenForms.OfType<frmCamposMaria>().Any());
            // Navigation is dispatched rather than run inline, and the form is then awaited on its
            // own.
            Ui.Despachar(() => Sesion.Navegar(principal, "navBarItem7"));
            frmCamposMaria campos = Ui.Esperar<frmCamposMaria>();
            // Under mono the window may show before its Load has filled the grid.
            Ui.Esperar(() => Ui.En(campos, () => Ui.Campo<GridView>(campos, "gridView1").RowCount));
            return campos;
        }

        private static void Nombrar(frmCamposMaria campos, string campo, string nombre)
        {
            GridView vista = Ui.Campo<GridView>(campos, "gridView1");
            // Writes the Nombre cell of the row whose Campo matches. If no row matches, Ui.Fila
            // decides what happens.
            Ui.En(campos, () => vista.SetRowCellValue(Ui.Fila(vista, "Campo", campo), "Nombre", nombre));
        }

        [Fact]
        public void LosNombresDeLosCamposMariaSeCambianDesdeLaNavegacionYLasLeyendasLosVen()
        {
            // Spaces from Ui.Unico become underscores so the value works as a field code.
            string campo = Ui.Unico("FOB").Replace(" ", "_");
            Ui.Sql("INSERT INTO campos_maria (campo, nombre) VALUES (@p0, 'FOB')", campo);
            string nombre = Ui.Unico("FOB declarado");
            frmMain principal = Programa.Abrir();
            try
            {
                frmCamposMaria campos = AbrirCamposMaria(principal);
                // The trailing space is stored trimmed, as the check of the stored name shows.
                Nombrar(campos, campo, nombre + " ");
                Ui.En(campos, () => Ui.Campo<SimpleButton>(campos, "cmdGuardar").PerformClick());
                Ui.Esperar(() => !campos.Visible);

                Assert.Equal(nombre, Ui.Sql("SELECT nombre FROM campos_maria WHERE campo = @p0", campo));
                Assert.Contains("Se guardaron los nombres de los campos", Ui.Mensajes);
                Assert.False(campos.Visible);
                // BuscarCampos reads the names the legend screens offer, so the new name must
                // appear there straight after saving.
                Assert.Contains(nombre, Ventas_LeyendaDA.BuscarCampos());
            }
            finally
            {
                Programa.Cerrar(principal);
            }
        }

        [Fact]
        public void UnNombreEnBlancoNoGuardaNingunoYLaPantallaQuedaAbierta()
        {
            string fob = Ui.Unico("FOB").Replace(" ", "_");
            string cif = Ui.Unico("CIF").Replace(" ", "_");
            Ui.Sql("INSERT INTO campos_maria (campo, nombre) VALUES (@p0, 'FOB'), (@p1, 'CIF')", fob, cif);
            frmMain principal = Programa.Abrir();
            try
            {
                frmCamposMaria campos = AbrirCamposMaria(principal);
                Nombrar(campos, fob, "FOB en divisa");
                // A name of only a space counts as blank. It makes the whole save fail, so the
                // valid FOB change is not written either, and the message names the blank row's
                // field code.
                Nombrar(campos, cif, " ");
                Ui.En(campos, () => Ui.Campo<SimpleButton>(campos, "cmdGuardar").PerformClick());

                Assert.Contains("Debe ingresar el Nombre del Campo " + cif, Ui.Mensajes);
                Assert.Equal("FOB", Ui.Sql("SELECT nombre FROM campos_maria WHERE campo = @p0", fob));
                Assert.Equal("CIF", Ui.Sql("SELECT nombre FROM campos_maria WHERE campo = @p0", cif));
                Assert.True(Ui.En(campos, () => campos.Visible));
                // Cancel closes the form, which is still open after the refused save.
                Ui.En(campos, () => Ui.Campo<SimpleButton>(campos, "cmdCancelar").PerformClick());
            }
            finally
            {
                Programa.Cerrar(principal);
            }
        }
    }
}
