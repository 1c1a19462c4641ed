/*
 * Checks the monthly closing rules: manual closes by year, month and area, scheduled closes by
 * module with a number of days, and the bank-account check inside PagosDA. The tests edit the
 * closing grids in frmMain, save through the ribbon's bbiSave, and then ask
 * OtrosDA.ControlCierresMensualesModulos through Control whether a module may post on a date.
 * Seeded modules, accounts and permissions are deleted in finally blocks, and
 * cierresmensualesdefinidos is emptied completely, so no closed period carries over into another
 * test.
 */
using System;
using System.Reflection;
using Alpha.Contable.Complementos;
using Alpha.Contable.Complementos.DA;
using Alpha.Contable.Complementos.ViewModels;
using DevExpress.XtraGrid.Views.Grid;
using SqlServer;
using Xunit;

namespace Complementos.Tests
{
    public class CierresTests
    {
        /// <summary>
        /// The current year, so the seeded periods are months of this year or the December before
        /// it.
        /// </summary>
        private static readonly int Anio = DateTime.Today.Year;

        /// <summary>
        /// Reconnects and sets the global Seguridad.Id_Modulo before the check. The finally block
        /// always puts it back to 0, even when the check throws, so later calls do not inherit the
        /// module.
        /// </summary>
        private static bool Control(int modulo, DateTime fecha, out string mensaje)
        {
            BaseDeDatos.Conectar();
            Seguridad.Id_Modulo = modulo;
            try { return OtrosDA.ControlCierresMensualesModulos(out mensaje, fecha); }
            finally { Seguridad.Id_Modulo = 0; }
        }

        [Fact]
        public void UnMesCerradoAManoParaVentasRechazaSusComprobantesYNoLosDeOtroMes()
        {
            frmMain principal = Programa.Abrir();
            try
            {
                GridView vista = Ui.Campo<GridView>(principal, "gridView1");
                Sesion.Navegar(principal, "nvCierresManuales");
                Ui.En(principal, () =>
                {
                    // Finds January of this year in the manual-close grid. The Anio and Mes cells
                    // hold shorts, hence the casts.
                    int fila = Ui.Fila(vista, i => (short)vista.GetRowCellValue(i, "Anio") == Anio && (short)vista.GetRowCellValue(i, "Mes") == 1);
                    Assert.Equal("Enero", vista.GetRowCellDisplayText(fila, vista.Columns["Mes"]));
                    vista.SetRowCellValue(fila, vista.Columns["Ventas"], true);
                });
                Sesion.Clic(principal, "bbiSave", "rpgCierresManualesPrincipal");

                string mensaje;
                // Module 24 is refused for a date inside the closed January with the Ventas
                // message. Module 40 passes on the same date, and module 24 passes on the previous
                // December, so the close holds only for its area and its month.
                Assert.False(Control(24, new DateTime(Anio, 1, 20), out mensaje));
                Assert.Equal("El periodo 01/" + Anio + " está cerrado (Ventas).", mensaje);
                Assert.True(Control(40, new DateTime(Anio, 1, 20), out mensaje));
                Assert.Equal("", mensaje);
                Assert.True(Control(24, new DateTime(Anio - 1, 12, 31), out mensaje));
                Assert.Equal(1, Convert.ToInt32(Ui.Sql("SELECT ventas FROM cierresmensualesdefinidos WHERE anio = @p0 AND mes = 1", Anio)));
            }
            finally
            {
                Programa.Cerrar(principal);
                // Emptying the table here keeps the closed January out of every other test.
                Ui.Sql("DELETE FROM cierresmensualesdefinidos");
            }
        }

        [Fact]
        public void UnMesRepetidoAlCambiarElAnioNoSeGrabaYSeMuestraElError()
        {
            // Two February rows: last year's has compras 1 and this year's has compras 0. Moving
            // last year's row to this year collides with the unique key on anio and mes.
            Ui.Sql("INSERT INTO cierresmensualesdefinidos (anio, mes, compras) VALUES (@p0, 2, 1), (@p1, 2, 0)", Anio - 1, Anio);
            frmMain principal = Programa.Abrir();
            try
            {
                GridView vista = Ui.Campo<GridView>(principal, "gridView1");
                Sesion.Navegar(principal, "nvCierresManuales");
                // Cleared after navigation so the wait below sees only what the save reports.
                Ui.Mensajes.Clear();
                Ui.En(principal, () =>
                {
                    int fila = Ui.Fila(vista, i => (short)vista.GetRowCellValue(i, "Anio") == Anio - 1 && (short)vista.GetRowCellValue(i, "Mes") == 2);
                    vista.SetRowCellValue(fila, vista.Columns["Anio"], (short)Anio);
                });
                Sesion.Clic(principal, "bbiSave", "rpgCierresManualesPrincipal");
                // Waits until the failed save has produced at least one message.
                Ui.Esperar(() => Ui.Mensajes.Count > 0);

                Assert.Contains(Ui.Mensajes, m => m.Contains("cierresmensualesdefinidos_anio_mes_key"));
                // Last year's row still holds compras 1, so the failed save stored nothing.
                Assert.Equal(1, Convert.ToInt32(Ui.Sql("SELECT compras FROM cierresmensualesdefinidos WHERE anio = @p0 AND mes = 2", Anio - 1)));
            }
            finally
            {
                Programa.Cerrar(principal);
                Ui.Sql("DELETE FROM cierresmensualesdefinidos");
            }
        }

        [Fact]
        public void UnCierreProgramadoCierraLosMesesPasadosSusDiasDespuesDeTerminar()
        {
            // A new module with no schedule, which the grid must show as Deshabilitado.
            Ui.Sql("INSERT INTO modulos (id_modulo, modulo, modulo_reducido) VALUES (9100, 'Modulo Programado', 'MPR')");
            frmMain principal = Programa.Abrir();
            try
            {
                GridView vista = Ui.Campo<GridView>(principal, "gridView1");
                Sesion.Navegar(principal, "nvCierresMensuales");
                Ui.En(principal, () =>
                {
                    int fila = Ui.Fila(vista, "Modulo", "Modulo Programado");
                    Assert.Equal("Deshabilitado", vista.GetRowCellDisplayText(fila, vista.Columns["Habilitado"]));
                    // Enables the schedule with 5 days of grace after each month ends.
                    vista.SetRowCellValue(fila, vista.Columns["Habilitado"], 1);
                    vista.SetRowCellValue(fila, vista.Columns["Dias"], 5m);
                });
                Sesion.Clic(principal, "bbiSave", "rpgCierresProgramadosPrincipal");

                string mensaje;
                // Two months back, both the month and its 5 days have passed, so module 9100 is
                // refused with a scheduled-close message. Today passes, and module 9101, which has
                // no schedule, passes even for the past date.
                DateTime mesPasado = DateTime.Today.AddMonths(-2);
                Assert.False(Control(9100, mesPasado, out mensaje));
                Assert.Contains("cierre programado", mensaje);
                Assert.True(Control(9100, DateTime.Today, out mensaje));
                Assert.True(Control(9101, mesPasado, out mensaje));
            }
            finally
            {
                Programa.Cerrar(principal);
                Ui.Sql("DELETE FROM cierresmensuales WHERE idmodulo = 9100");
                Ui.Sql("DELETE FROM modulos WHERE id_modulo = 9100");
            }
        }

        [Fact]
        public void UnaPantallaSinModuloRespetaCualquierCierreDelMesYUnGrupoAutorizadoPasa()
        {
            // Closes March of this year for the Fondos area only.
            Ui.Sql("INSERT INTO cierresmensualesdefinidos (anio, mes, fondos) VALUES (@p0, 3, 1)", Anio);
            Ui.Sql("INSERT INTO modulos (id_modulo, modulo) VALUES (9102, 'Modulo Autorizado')");
            try
            {
                string mensaje;
                // Module 0, a screen without a module, is refused when any area is closed that
                // month. Here the message names Fondos.
                Assert.False(Control(0, new DateTime(Anio, 3, 1), out mensaje));
                Assert.Equal("El periodo 03/" + Anio + " está cerrado (Fondos).", mensaje);
                // On the same month module 80 is refused, module 25 passes, and the new module
                // 9102 is refused.
                Assert.False(Control(80, new DateTime(Anio, 3, 31), out mensaje));
                Assert.True(Control(25, new DateTime(Anio, 3, 1), out mensaje));
                Assert.False(Control(9102, new DateTime(Anio, 3, 31), out mensaje));

                // Giving group 1 a "Si" authorization for module 9102 lets it pass. Module 0 is
                // still refused.
                Ui.Sql("INSERT INTO accesosperfiles (grupoid, moduloid, autorizacion) SELECT 1, generadorid, 'Si' FROM modulos WHERE id_modulo = 9102");
                Assert.True(Control(9102, new DateTime(Anio, 3, 31), out mensaje));
                Assert.False(Control(0, new DateTime(Anio, 3, 31), out mensaje));
            }
            finally
            {
                Ui.Sql("DELETE FROM accesosperfiles WHERE moduloid IN (SELECT generadorid FROM modulos WHERE id_modulo = 9102)");
                Ui.Sql("DELETE FROM modulos WHERE id_modulo = 9102");
                Ui.Sql("DELETE FROM cierresmensualesdefinidos");
            }
        }

        [Fact]
        public void UnValorDeUnaCuentaBancariaCerradaEnElMesNoSePuedeMover()
        {
            // The account "cerrada" is linked to bank 7, account 123-4. The configured row pairs
            // it with "abierta", and this month is closed for banco_2.
            int cerrada = Convert.ToInt32(Ui.Sql("INSERT INTO cuentas (id_empresa, cuentanombre) VALUES (1, 'Banco Nacion Cta Cte') RETURNING generadorid"));
            int abierta = Convert.ToInt32(Ui.Sql("INSERT INTO cuentas (id_empresa, cuentanombre) VALUES (1, 'Banco Galicia Cta Cte') RETURNING generadorid"));
            int cuentaBancaria = Convert.ToInt32(Ui.Sql("INSERT INTO cuentasasociadas (id_empresa, id_banco, numero_cuenta, id_cuenta) VALUES (1, 7, '123-4', @p0) RETURNING generadorid", cerrada));
            Ui.Sql("INSERT INTO cuentasasociadasconfiguradas VALUES (1, @p0, @p1, NULL, NULL)", abierta, cerrada);
            DateTime hoy = DateTime.Today;
            Ui.Sql("INSERT INTO cierresmensualesdefinidos (anio, mes, banco_2) VALUES (@p0, @p1, 1)", hoy.Year, hoy.Month);
            try
            {
                // ControlCierreMensual is private and static, so it is reached by reflection. Its
                // out message comes back in args[1].
                MethodInfo control = typeof(Alpha.Contable.Complementos.DA.PagosDA).GetMethod("ControlCierreMensual", BindingFlags.NonPublic | BindingFlags.Static);
                Func<RendicionValoresViewModel, string> controlar = valor =>
                {
                    // Each call opens its own connection and passes a transaction as the third
                    // argument. The transaction is disposed without a commit.
                    using (var cn = new SqlConnection(BaseDeDatos.Cadena))
                    {
                        cn.Open();
                        using (SqlTransaction tr = cn.BeginTransaction())
                        {
                            object[] args = { valor, null, tr };
                            bool ok = (bool)control.Invoke(null, args);
                            // A true result must come with an empty message, and a false result
                            // with a non-empty one.
                            Assert.Equal(ok, string.IsNullOrEmpty((string)args[1]));
                            return (string)args[1];
                        }
                    }
                };
                BaseDeDatos.Conectar();

                // A transfer on bank 7's account resolves to the closed ledger account. It is
                // refused with that account's name and the current MM/yyyy, so a check in March
                // reads 03 and the year.
                Assert.Equal("El periodo " + hoy.ToString("MM/yyyy") + " está cerrado para la cuenta Banco Nacion Cta Cte.",
                    controlar(new RendicionValoresViewModel { FormaPago = "Transferencia", IdBanco = 7, IdNumero = cuentaBancaria }));
                // A different form of payment on the open account passes, and so does a
                // third-party cheque on the same bank account. Both return an empty message.
                Assert.Equal("", controlar(new RendicionValoresViewModel { FormaPago = "Otra Forma", IdCuenta = abierta }));
                Assert.Equal("", controlar(new RendicionValoresViewModel { FormaPago = "Cheque Terceros", IdBanco = 7, IdNumero = cuentaBancaria }));
            }
            finally
            {
                Ui.Sql("DELETE FROM cierresmensualesdefinidos");
                Ui.Sql("DELETE FROM cuentasasociadasconfiguradas");
                Ui.Sql("DELETE FROM cuentasasociadas WHERE generadorid = @p0", cuentaBancaria);
                Ui.Sql("DELETE FROM cuentas WHERE generadorid IN (@p0, @p1)", cerrada, abierta);
            }
        }
    }
}
