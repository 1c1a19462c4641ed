/*
 * Tests of expense reports: their listing filters, creation through frmRendicion, editing, and the
 * checks that refuse a save. DatosRendiciones seeds the fund and expense accounts. It also makes
 * clients whose folder comes from one of their invoices, and it saves reports through
 * IngresoValoresDA the way the form does. The fund tests use it as well. Each test builds its own
 * uniquely named client, so rows left by other runs do not interfere. AgregarGasto, AgregarValor
 * and Pestana reproduce the clicks of the form's popups and tabs.
 */
using System;
using System.Collections.Generic;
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
    /// Data of expense reports and advances: the accounts of the funds and of an expense, a client
    /// with a folder (named by one of its invoices), and reports saved through the program's DA.
    /// </summary>
    internal static class DatosRendiciones
    {
        public static void Cuentas()
        {
            // The payment accounts come first, and then the two accounts these tests need are
            // added by name, only when missing.
            DatosValores.Cuentas();
            Ui.Sql(@"INSERT INTO cuentas (id_empresa, cuentanombre, cuentanumero, imputable)
                SELECT 1, n, 'T-' || n, 'S' FROM unnest(ARRAY['Fondos a Rendir', 'Gastos de Despacho']) n
                WHERE NOT EXISTS (SELECT 1 FROM cuentas WHERE cuentanombre = n)");
            // The funds account is linked as the 'Fondos a Rendir' association just once, whatever
            // number of times this runs.
            Ui.Sql(@"INSERT INTO cuentasasociadas (id_empresa, tipo, id_cuenta)
                SELECT 1, 'Fondos a Rendir', generadorid FROM cuentas WHERE cuentanombre = 'Fondos a Rendir'
                AND NOT EXISTS (SELECT 1 FROM cuentasasociadas WHERE tipo = 'Fondos a Rendir')");
        }

        /// <summary>
        /// This is read again on every use, so it always names the account id that is currently
        /// stored.
        /// </summary>
        public static decimal Gastos => DatosValores.Cuenta("Gastos de Despacho");

        /// <summary>A client and the folder of one of its invoices.</summary>
        public static decimal Cliente(string nombre, out string carpeta)
        {
            // Six hex digits of a new GUID make the client name, the folder and the invoice number
            // unique to this call.
            string sufijo = Guid.NewGuid().ToString("N").Substring(0, 6);
            decimal cliente = DatosValores.Agente(nombre + " " + sufijo, 2);
            carpeta = "R-" + sufijo;
            // The invoice is dated ten days back and carries the folder. That is how the folder
            // becomes one the client's expenses can be charged to.
            DatosValores.Comprobante(24, cliente, "A 0002-" + sufijo, 100, 21, DateTime.Today.AddDays(-10), carpeta);
            return cliente;
        }

        public static RendicionGastosViewModel Gasto(decimal cliente, string carpeta, decimal importe)
        {
            // A quantity of 1 makes the price the expense's whole amount.
            return new RendicionGastosViewModel { IdCliente = cliente, Tipo = "Cuenta", IdConcepto = Gastos, Carpeta = carpeta, Cantidad = 1, Precio = importe };
        }

        public static RendicionValoresViewModel Efectivo(decimal importe)
        {
            return new RendicionValoresViewModel { FormaPago = "Efectivo", Importe = importe, Fecha = DateTime.Today, IdMoneda = 1 };
        }

        /// <summary>A report saved as frmRendicion saves it; false when the save refused it.</summary>
        public static bool Guardar(decimal cliente, DateTime fecha, IList<RendicionGastosViewModel> gastos, params RendicionValoresViewModel[] valores)
        {
            // The module value is static and the payments tests set another one, so it is set
            // before every save.
            Seguridad.Id_Modulo = 80;
            var cabecera = new Rendicion_Cabecera
            {
                Creadopor = 1, Creadoel = DateTime.Now, Modificadopor = 1, Modificadoel = DateTime.Now, Id_Empresa = 1,
                Id_Agente = cliente, Rendicion_Fecha = fecha, F_Comprobante = fecha, FechaAsiento = fecha, idMonedaOp = 1, TipodeCambio = 1
            };
            // The save's boolean result is returned as it is. Any message it raises is captured in
            // Ui.Mensajes.
            return Ui.Run(() => IngresoValoresDA.InsertarRendicion(cabecera, gastos, valores));
        }

        public static Rendicion_Cabecera_Listado Listada(decimal cliente)
        {
            // Single throws unless the client has exactly one listed report, so callers need
            // clients with a single report.
            return Rendicion_Cabecera_ListadoDA.selectByEstado(1, (int)cliente, null, null, null, null).Single();
        }
    }

    public class RendicionesTests
    {
        public RendicionesTests()
        {
            BaseDeDatos.Conectar();
            DatosRendiciones.Cuentas();
            Ui.Mensajes.Clear();
        }

        [Fact]
        public void ElListadoDeRendicionesFiltraPorClienteCarpetaYNumero()
        {
            string carpeta, otra;
            decimal cliente = DatosRendiciones.Cliente("Cliente Listado", out carpeta);
            decimal otro = DatosRendiciones.Cliente("Cliente Otro", out otra);
            Assert.True(DatosRendiciones.Guardar(cliente, DateTime.Today, new[] { DatosRendiciones.Gasto(cliente, carpeta, 300) }, DatosRendiciones.Efectivo(300)));
            // The second report of the same client has no folder, so the client filter must return
            // two rows and only one of them has a folder.
            Assert.True(DatosRendiciones.Guardar(cliente, DateTime.Today, new[] { DatosRendiciones.Gasto(cliente, "", 50) }, DatosRendiciones.Efectivo(50)));
            Assert.True(DatosRendiciones.Guardar(otro, DateTime.Today, new[] { DatosRendiciones.Gasto(otro, otra, 70) }, DatosRendiciones.Efectivo(70)));
            // The other client's highest report number is its only report, which is the row the
            // number filter must return.
            decimal numero = Ui.Numero("SELECT max(rendicion_numero) FROM comprobantes_header WHERE idmodulo = 80 AND id_agente = @p0", otro);
            frmMain principal = Programa.Abrir();
            try
            {
                GridView vista = Ui.Campo<GridView>(principal, "gridView1");
                // Each call sets one filter and clears the other two. It then navigates again to
                // reload the grid and returns client text, folder and third-party total per row.
                Func<string, object, object[][]> filtrar = (filtro, valor) => Ui.En(principal, () =>
                {
                    foreach (string f in new[] { "bedLookUpEditCliente", "bedCarpeta", "bedNroRendicion" })
                        Ui.Campo<BarEditItem>(principal, f).EditValue = f == filtro ? valor : null;
                    Sesion.Navegar(principal, "nvOrdenPagoConfirmadas");
                    return Enumerable.Range(0, vista.RowCount).Select(i => new[] {
                        vista.GetRowCellDisplayText(i, vista.Columns["IdCliente"]), vista.GetRowCellValue(i, "Carpeta"),
                        vista.GetRowCellValue(i, "Total_Terceros") }).ToArray();
                });
                object[][] delCliente = filtrar("bedLookUpEditCliente", Convert.ToInt32(cliente));
                object[][] deLaCarpeta = filtrar("bedCarpeta", otra);
                object[][] delNumero = filtrar("bedNroRendicion", numero.ToString());

                Assert.Equal(2, delCliente.Length);
                Assert.All(delCliente, r => Assert.StartsWith("Cliente Listado", (string)r[0]));
                Assert.Equal(new object[] { carpeta, 300m }, delCliente.Where(r => !string.IsNullOrEmpty(r[1] as string)).Single().Skip(1));
                Assert.StartsWith("Cliente Otro", (string)deLaCarpeta.Single()[0]);
                Assert.Equal(new object[] { otra, 70m }, delNumero.Single().Skip(1));
            }
            finally
            {
                Programa.Cerrar(principal);
            }
        }

        [Fact]
        public void UnaRendicionNuevaConDosValoresSeGuardaConSuAsientoYSeReabre()
        {
            string carpeta;
            decimal cliente = DatosRendiciones.Cliente("Cliente Rendicion", out carpeta);
            frmMain principal = Programa.Abrir();
            frmRendicion rendicion = null, nueva = null;
            try
            {
                Sesion.Navegar(principal, "nvOrdenPagoConfirmadas");
                // The add button opens the report modally, so the click is posted and the test
                // waits for the dialog.
                principal.BeginInvoke((MethodInvoker)(() => Sesion.Clic(principal, "bbiAgregar", "rbOrdenPagoSinImportesAdministracion")));
                nueva = rendicion = Ui.Esperar<frmRendicion>();
                string numero = Ui.En(rendicion, () =>
                {
                    Ui.Campo<LookUpEdit>(rendicion, "lookUpEditCliente").EditValue = Convert.ToInt32(cliente);
                    // Saving before any expense is refused with the message checked below, which
                    // leaves the new report open.
                    Ui.Campo<SimpleButton>(rendicion, "btnGuardar").PerformClick();
                    // Two units at 500 make 1000 of expenses. The values are 400 in the first
                    // payment form and 600 in the fourth with entity 901, which also make 1000.
                    AgregarGasto(rendicion, carpeta, 2, 500);
                    Pestana(rendicion, "xtraTabPage2");
                    AgregarValor(rendicion, 0, null, 400);
                    AgregarValor(rendicion, 3, 901, 600);
                    // The number the form shows is read before the save, because the success
                    // message must name it.
                    return Ui.Campo<TextEdit>(rendicion, "txtNumero").Text;
                });
                Ui.En(rendicion, () => Ui.Campo<SimpleButton>(rendicion, "btnGuardar").PerformClick());

                Rendicion_Cabecera_Listado guardada = DatosRendiciones.Listada(cliente);
                Assert.Contains("Debe ingresar los gastos para guardar la rendición", Ui.Mensajes);
                Assert.Contains("Se guardó la rendición " + numero + " exitosamente", Ui.Mensajes);
                // Values equal expenses, so nothing is taken from funds and Total_Salidas is 0.
                Assert.Equal(new object[] { 1000m, 1000m, 0m, 1000m, carpeta }, new object[] { guardada.Total_Terceros, guardada.Total_Valores,
                    guardada.Total_Salidas, Ui.Numero("SELECT total FROM comprobantes_header WHERE generadorid = @p0", guardada.generadorid), guardada.Carpeta });
                Assert.Equal(new[] { 0m, 3m }, DatosValores.Asiento(guardada.generadorid));
                // The 600 in the fourth form is credited on the Banco account as -600.
                Assert.Equal(-600m, Ui.Numero("SELECT principal_orig FROM asientos WHERE id_comp_header = @p0 AND id_cuenta = @p1", guardada.generadorid, DatosValores.Cuenta("Banco")));
                Assert.Equal(1000m, CarpetasDA.select(1, (int)cliente, carpeta).Single().t_Rendiciones);

                // Reopened as the list opens it once past the access gate.
                principal.BeginInvoke((MethodInvoker)(() => { rendicion = new frmRendicion(guardada); rendicion.ShowDialog(); }));
                rendicion = Ui.Esperar<frmRendicion>();
                object[] vista = Ui.En(rendicion, () =>
                {
                    var gastos = Ui.Campo<GridView>(rendicion, "gridViewGastos");
                    var valores = Ui.Campo<GridView>(rendicion, "gridViewValores");
                    return new object[] { Ui.Campo<LookUpEdit>(rendicion, "lookUpEditCliente").Text, gastos.RowCount, gastos.GetRowCellValue(0, "NombreConcepto"),
                        gastos.GetRowCellValue(0, "Carpeta"), valores.RowCount, valores.GetRowCellValue(1, "NombreBanco"), Ui.Campo<TextEdit>(rendicion, "txtTotalValores").EditValue };
                });
                Assert.StartsWith("Cliente Rendicion", (string)vista[0]);
                // The second value row shows the name of entity 901's bank, and the values total
                // the same 1000.
                Assert.Equal(new object[] { 1, "Gastos de Despacho", carpeta, 2, "Banco de Prueba", 1000m }, vista.Skip(1));
            }
            finally
            {
                Programa.Cerrar(principal, nueva, rendicion);
            }
        }

        [Fact]
        public void AlEditarUnaRendicionSeActualizanSusLineasYSeRehaceSuAsiento()
        {
            string carpeta;
            decimal cliente = DatosRendiciones.Cliente("Cliente Edicion", out carpeta);
            // The report starts with one expense of 800, covered by cash values of 500 and 300.
            Assert.True(DatosRendiciones.Guardar(cliente, DateTime.Today, new[] { DatosRendiciones.Gasto(cliente, carpeta, 800) },
                DatosRendiciones.Efectivo(500), DatosRendiciones.Efectivo(300)));
            Rendicion_Cabecera_Listado guardada = DatosRendiciones.Listada(cliente);
            frmMain principal = Programa.Abrir();
            frmRendicion rendicion = null;
            try
            {
                principal.BeginInvoke((MethodInvoker)(() => { rendicion = new frmRendicion(guardada); rendicion.ShowDialog(); }));
                rendicion = Ui.Esperar<frmRendicion>();
                Ui.En(rendicion, () =>
                {
                    Ui.Campo<GridView>(rendicion, "gridViewGastos").FocusedRowHandle = 0;
                    Ui.Campo<SimpleButton>(rendicion, "btnModificarGasto").PerformClick();
                    // The quantity stays 1, so a price of 900 makes the expense 900.
                    Ui.Campo<TextEdit>(rendicion, "txtPrecio").EditValue = 900m;
                    Ui.Campo<SimpleButton>(rendicion, "btnIngresarGasto").PerformClick();
                    Pestana(rendicion, "xtraTabPage2");
                    // The 300 value in the second row is removed and 400 is added, so the values
                    // come to 500 + 400 = 900 and match the expenses again.
                    Ui.Campo<GridView>(rendicion, "gridViewValores").FocusedRowHandle = 1;
                    Ui.Campo<SimpleButton>(rendicion, "btnEliminarValor").PerformClick();
                    AgregarValor(rendicion, 0, null, 400);
                    Ui.Campo<SimpleButton>(rendicion, "btnGuardar").PerformClick();
                });

                Assert.Contains("Se guardó la rendición " + guardada.Rendicion_Numero + " exitosamente", Ui.Mensajes);
                // Total lines, value count and the positive side of the remade entry all follow
                // the edit: 900, 2 and 900.
                Assert.Equal(new[] { 900m, 2m, 900m }, new[] {
                    Ui.Numero("SELECT sum(total) FROM rendicion_terceros WHERE id_rendicion_cabecera = @p0", guardada.generadorid),
                    Ui.Numero("SELECT count(*) FROM rendicion_valores WHERE id_rendicion_cabecera = @p0", guardada.generadorid),
                    Ui.Numero("SELECT sum(principal_orig) FROM asientos WHERE id_comp_header = @p0 AND principal_orig > 0", guardada.generadorid) });
                Assert.Equal(new[] { 0m, 3m }, DatosValores.Asiento(guardada.generadorid));
            }
            finally
            {
                Programa.Cerrar(principal, rendicion);
            }
        }

        [Fact]
        public void UnaRendicionConValoresQueNoCubrenLosGastosNiFondosDelClienteNoSeGuarda()
        {
            string carpeta;
            decimal cliente = DatosRendiciones.Cliente("Cliente Sin Fondos", out carpeta);

            // 500 of expenses against 200 of values leaves 300 uncovered, and the new client has
            // no funds to cover it.
            bool sinFondos = DatosRendiciones.Guardar(cliente, DateTime.Today, new[] { DatosRendiciones.Gasto(cliente, carpeta, 500) }, DatosRendiciones.Efectivo(200));
            // Values above the expenses are refused as well, with both amounts in the message.
            bool valoresDeMas = DatosRendiciones.Guardar(cliente, DateTime.Today, new[] { DatosRendiciones.Gasto(cliente, carpeta, 500) }, DatosRendiciones.Efectivo(600));

            Assert.False(sinFondos);
            Assert.False(valoresDeMas);
            Assert.Contains("Los gastos superan a los valores en 300 y el cliente tiene 0 de fondos a rendir", Ui.Mensajes);
            Assert.Contains("Los valores (600) superan a los gastos (500)", Ui.Mensajes);
            // Neither attempt left a header for the client.
            Assert.Equal(0m, Ui.Numero("SELECT count(*) FROM comprobantes_header WHERE idmodulo = 80 AND id_agente = @p0", cliente));
        }

        [Fact]
        public void UnaRendicionEnUnMesCerradoParaFondosNoSeGuarda()
        {
            string carpeta;
            decimal cliente = DatosRendiciones.Cliente("Cliente Mes Cerrado", out carpeta);
            var fecha = new DateTime(2009, 7, 15);
            // July 2009 is marked as closed for funds, so a report dated in it must be refused.
            // The upsert works when the row already exists.
            Ui.Sql("INSERT INTO cierresmensualesdefinidos (anio, mes, fondos) VALUES (2009, 7, 1) ON CONFLICT (anio, mes) DO UPDATE SET fondos = 1");

            bool guardada = DatosRendiciones.Guardar(cliente, fecha, new[] { DatosRendiciones.Gasto(cliente, carpeta, 100) }, DatosRendiciones.Efectivo(100));

            Assert.False(guardada);
            Assert.Contains("El periodo 07/2009 está cerrado (Fondos).", Ui.Mensajes);
        }

        private static void Pestana(frmRendicion rendicion, string pagina)
        {
            // The values grid and its buttons are used only after this page is made the selected
            // tab.
            Ui.Campo<DevExpress.XtraTab.XtraTabControl>(rendicion, "xtraTabControl1").SelectedTabPage = Ui.Campo<DevExpress.XtraTab.XtraTabPage>(rendicion, pagina);
        }

        private static void AgregarGasto(frmRendicion rendicion, string carpeta, decimal cantidad, decimal precio)
        {
            // The concept, folder, quantity and price are filled after the add button opens the
            // popup. The row is committed only by btnIngresarGasto.
            Ui.Campo<SimpleButton>(rendicion, "btnAgregarGasto").PerformClick();
            Ui.Campo<LookUpEdit>(rendicion, "comboConcepto").EditValue = DatosRendiciones.Gastos;
            Ui.Campo<LookUpEdit>(rendicion, "comboCarpeta").EditValue = carpeta;
            Ui.Campo<TextEdit>(rendicion, "txtCantidad").EditValue = cantidad;
            Ui.Campo<TextEdit>(rendicion, "txtPrecio").EditValue = precio;
            Ui.Campo<SimpleButton>(rendicion, "btnIngresarGasto").PerformClick();
        }

        /// <summary>Adds a value through the values popup: its form (the combo's position), entity and amount.</summary>
        private static void AgregarValor(frmRendicion rendicion, int forma, int? entidad, decimal importe)
        {
            Ui.Campo<SimpleButton>(rendicion, "btnAgregarValor").PerformClick();
            Ui.Campo<ComboBoxEdit>(rendicion, "comboFormaPago").SelectedIndex = forma;
            // The entity is set only for payment forms that take one. Cash passes null and leaves
            // the combo untouched.
            if (entidad.HasValue) Ui.Campo<GridLookUpEdit>(rendicion, "comboEntidad").EditValue = entidad.Value;
            Ui.Campo<TextEdit>(rendicion, "txtImporte").EditValue = importe;
            Ui.Campo<SimpleButton>(rendicion, "btnIngresarValor").PerformClick();
        }
    }
}
