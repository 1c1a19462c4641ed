/*
 * Tests of payment orders to suppliers: the VAT, gross-income and income-tax withholdings, saving
 * an order through frmPagos, taking a voucher out of an order, and cancelling an order. The
 * constructor seeds the withholding rules shared by every test, and Proveedor creates a supplier
 * subject to all three taxes. Orden saves an order straight through PagosDA.InsertarPago. The UI
 * tests open frmPagos with BeginInvoke and drive its grids and buttons. Each result is checked
 * against the comprobantes_header, pagos_detail, asientos and valores_en_cartera tables, and
 * against PagosDA.ImpagosSel.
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
using Alpha.Contable.Complementos.ViewModels;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace Complementos.Tests
{
    public class PagosTests
    {
        public PagosTests()
        {
            // xUnit runs this constructor before every test, so the seeds are guarded by NOT
            // EXISTS and are inserted only once.
            BaseDeDatos.Conectar();
            DatosValores.Cuentas();
            // The company withholds half of the VAT of registered suppliers (condition 1), and
            // 2 % of income tax above 67.170 a month from those registered in it (regime 1).
            Ui.Sql("INSERT INTO retenciones_iva SELECT 1, 50, 0 WHERE NOT EXISTS (SELECT 1 FROM retenciones_iva WHERE id_condiva = 1)");
            Ui.Sql(@"INSERT INTO regimen_ig (generadorid, codigo, descripcion, alicuotainsc, alicuotanoins, importenosujetoret)
                SELECT 1, '94', 'Locaciones de servicios', 2, 28, 67170 WHERE NOT EXISTS (SELECT 1 FROM regimen_ig WHERE generadorid = 1)");
            Ui.Mensajes.Clear();
        }

        /// <summary>A supplier registered in VAT and income tax, in the gross-income register at 1,5 %.</summary>
        private static decimal Proveedor(string nombre)
        {
            // Random.Next excludes its upper bound, so the middle part ranges from 10000000 to
            // 99999998.
            string cuit = "30-" + new Random().Next(10000000, 99999999) + "-1";
            decimal id = DatosValores.Agente(Ui.Unico(nombre), 5, cuit);
            Ui.Sql("UPDATE agentes SET id_regimen_ig = 1, insrg830 = 1 WHERE generadorid = @p0", id);
            // The register stores the CUIT without dashes: "30-12345678-1" becomes "30123456781".
            Ui.Sql("INSERT INTO ibrutos_grupos_retenciones (id_empresa, cuit, alicuota) VALUES (1, @p0, 1.5)", cuit.Replace("-", ""));
            return id;
        }

        private static Pagos_Header Orden(decimal proveedor, DateTime fecha, IList<DetallePagoViewModel> imputados, params RendicionValoresViewModel[] valores)
        {
            // Seguridad.Id_Modulo is static, so it is set on every call before the insert and
            // stays set afterwards.
            Seguridad.Id_Modulo = 40;
            var header = new Pagos_Header { IdAgente = (int)proveedor, Letra = "X", Sucursal = "2", Observaciones = "", FechaAsiento = fecha, FechaOrdenPago = fecha };
            // InsertarPago must report success.
            Assert.True(Ui.Run(() => PagosDA.InsertarPago(header, valores, imputados)));
            // The header passed in is returned, so the Generadorid and Numero that the tests read
            // later are the values InsertarPago left on it.
            return header;
        }

        [Fact]
        public void UnaOrdenDePagoConRetencionesSeGuardaConSuAsiento()
        {
            decimal proveedor = Proveedor("Proveedor Orden");
            // 200000 net plus 42000 VAT makes 242000.
            decimal compra = DatosValores.Comprobante(38, proveedor, "A 0001-00000077", 200000, 42000, DateTime.Today.AddDays(-5));
            frmMain principal = Programa.Abrir();
            frmPagos pagos = null;
            try
            {
                // As the suppliers list opens it for the chosen supplier.
                principal.BeginInvoke((MethodInvoker)(() => { pagos = new frmPagos((int)proveedor, 0); pagos.ShowDialog(); }));
                // ShowDialog blocks the thread it runs on, which is why it was posted. pagos is
                // assigned inside that posted call, so it is only read from here on.
                Ui.Esperar<frmPagos>();
                object[] totales = Ui.En(pagos, () =>
                {
                    var impagos = Ui.Campo<GridControl>(pagos, "grillaImpagos");
                    ((GridView)impagos.MainView).FocusedRowHandle = 0;
                    // The double click on the focused unpaid voucher imputes it to the order, as
                    // the pagos_detail check below shows.
                    DatosValores.DobleClick(impagos);
                    // A value of only 100 leaves the control non-zero, so the first Guardar is
                    // refused with "El Control es distinto de cero.".
                    AgregarValor(pagos, 0, 100m);
                    Ui.Campo<SimpleButton>(pagos, "btnGuardar").PerformClick();
                    Ui.Campo<GridView>(pagos, "gridViewValores").FocusedRowHandle = 0;
                    Ui.Campo<BarButtonItem>(pagos, "btnEliminarValor").PerformClick();
                    // 215343.40 is 242000 - 26656.60, so the control becomes 0.
                    AgregarValor(pagos, 0, 215343.40m);
                    // The totals, number and supplier label are read before the final save.
                    return new[] { Ui.Campo<TextEdit>(pagos, "txtTotalRetenciones").EditValue, Ui.Campo<TextEdit>(pagos, "txtTotalControl").EditValue,
                        Ui.Campo<TextEdit>(pagos, "txtNumero").Text, Ui.Campo<LabelControl>(pagos, "labelAgente").Text };
                });
                Ui.En(pagos, () => Ui.Campo<SimpleButton>(pagos, "btnGuardar").PerformClick());

                decimal id = Ui.Numero("SELECT generadorid FROM comprobantes_header WHERE idmodulo = 39 AND id_agente_asiento = @p0", proveedor);
                Assert.Contains("El Control es distinto de cero.", Ui.Mensajes);
                Assert.Contains("Se creó la orden de pago exitosamente", Ui.Mensajes);
                // Withholdings: half of 42000 VAT = 21000, 1.5 % of 200000 = 3000, and 2 % of
                // 200000 - 67170 = 2656.60. Together they make 26656.60.
                Assert.Equal(new object[] { 26656.60m, 0m }, totales.Take(2).Select(Convert.ToDecimal).Cast<object>());
                Assert.StartsWith("Proveedor Orden", (string)totales[3]);
                Assert.Equal(decimal.Parse((string)totales[2]), Ui.Numero("SELECT n_comprobante FROM comprobantes_header WHERE generadorid = @p0", id));
                Assert.Equal(new[] { 21000m, 3000m, 2656.60m }, new[] { "iva", "iibb", "ig" }
                    .Select(r => Ui.Numero("SELECT " + r + "_retenc_orig FROM comprobantes_header WHERE generadorid = @p0", id)));
                // The whole 242000 of the voucher is imputed, not only the cash paid.
                Assert.Equal(242000m, Ui.Numero("SELECT total FROM pagos_detail WHERE id_pagos_header = @p0 AND id_comprobante_header = @p1", id, compra));
                // With the voucher fully paid, nothing is left unpaid.
                Assert.Empty(PagosDA.ImpagosSel((int)proveedor, 0));
                Assert.Equal(new[] { 0m, 5m }, DatosValores.Asiento(id));
                Assert.Equal(242000m, Ui.Numero("SELECT principal_orig FROM asientos WHERE id_comp_header = @p0 AND id_cuenta = (SELECT generadorid FROM cuentas WHERE id_rol = 5 ORDER BY generadorid LIMIT 1)", id));
            }
            finally
            {
                Programa.Cerrar(principal, pagos);
            }
        }

        [Fact]
        public void UnComprobanteQuitadoDeLaOrdenVuelveAImpagosAunqueOtroLleveSuNumero()
        {
            decimal proveedor = Proveedor("Proveedor Borrar");
            DatosValores.Comprobante(38, proveedor, "A 0001-00000045", 1000, 210, DateTime.Today);
            // A second voucher with the same number but different amounts.
            DatosValores.Comprobante(38, proveedor, "A 0001-00000045", 500, 105, DateTime.Today);
            frmMain principal = Programa.Abrir();
            frmPagos pagos = null;
            try
            {
                principal.BeginInvoke((MethodInvoker)(() => { pagos = new frmPagos((int)proveedor, 0); pagos.ShowDialog(); }));
                Ui.Esperar<frmPagos>();
                int[] filas = Ui.En(pagos, () =>
                {
                    var impagos = (GridView)Ui.Campo<GridControl>(pagos, "grillaImpagos").MainView;
                    impagos.FocusedRowHandle = 0;
                    DatosValores.DobleClick(impagos.GridControl);
                    var imputados = Ui.Campo<GridControl>(pagos, "grillaCompAImputar");
                    ((GridView)imputados.MainView).FocusedRowHandle = 0;
                    // Control.OnClick is protected, so reflection is used to raise the imputed
                    // grid's Click as a user's click would.
                    typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(imputados, new object[] { EventArgs.Empty });
                    Ui.Campo<SimpleButton>(pagos, "btnBorrarImputacion").PerformClick();
                    return new[] { impagos.RowCount, ((GridView)imputados.MainView).RowCount };
                });

                // Both vouchers are listed as unpaid again, and none are imputed.
                Assert.Equal(new[] { 2, 0 }, filas);
            }
            finally
            {
                Programa.Cerrar(principal, pagos);
            }
        }

        [Fact]
        public void UnaOrdenAbiertaDesdeSuListadoSeAnulaYDevuelveElChequeACarteraYLaCompraAImpagos()
        {
            decimal proveedor = Proveedor("Proveedor Anulacion");
            decimal compra = DatosValores.Comprobante(38, proveedor, "A 0001-00000078", 400, 84, DateTime.Today.AddDays(-3));
            decimal cliente = DatosValores.Agente(Ui.Unico("Cliente Cheque"), 2);
            decimal factura = DatosValores.Comprobante(24, cliente, "A 0002-00000201", 400, 84, DateTime.Today.AddDays(-3));
            // The customer's receipt takes in a 436 cheque and 48 in cash, 484 in all, which puts
            // the cheque in the portfolio.
            DatosValores.Recibo(cliente, factura, 484, DateTime.Today, ("Cheque", 436m), ("Efectivo", 48m));
            string numero = "R436";
            var imputados = PagosDA.ImpagosSel((int)proveedor, 0);
            // The cheque pays 484 - 42 (half the 84 VAT) - 6 (1.5 % of 400) = 436. No income tax
            // is withheld, since 400 is under 67170.
            Pagos_Header orden = Orden(proveedor, DateTime.Today, imputados, new RendicionValoresViewModel
            {
                FormaPago = "Cheque Terceros", IdFormaPago = 2, IdBanco = 901, Numero = numero, Importe = 484 - 42 - 6, Fecha = DateTime.Today, IdMoneda = 1
            });
            // The cheque is now marked as delivered to the supplier.
            Assert.Equal(proveedor, Ui.Numero("SELECT id_entregado FROM valores_en_cartera WHERE numero = @p0 AND id_recibido = @p1", numero, cliente));
            frmMain principal = Programa.Abrir();
            frmPagos pagos = null;
            try
            {
                // The payments listing (one row for each value and withholding) opens the order on a double click.
                GridView vista = Ui.Campo<GridView>(principal, "gridView1");
                // The rows of the listing whose hidden Generadorid is this order's id.
                Func<int[]> filas = () => Ui.En(principal, () => Enumerable.Range(0, vista.RowCount)
                    .Where(i => Equals(vista.GetRowCellValue(i, "Generadorid"), orden.Generadorid)).ToArray());
                Sesion.Navegar(principal, "nvOrdenPagoDetalle");
                int[] antes = filas();
                principal.BeginInvoke((MethodInvoker)(() => { vista.FocusedRowHandle = antes[0]; DatosValores.DobleClick(Ui.Campo<GridControl>(principal, "gridControl1")); }));
                pagos = Ui.Esperar<frmPagos>();
                // One value, one imputed voucher and an enabled btnEliminar give [1, 1, 1].
                int[] abierta = Ui.En(pagos, () => new[] { Ui.Campo<GridView>(pagos, "gridViewValores").RowCount, Ui.Campo<GridView>(pagos, "gridViewCompAImputar").RowCount,
                    Ui.Campo<SimpleButton>(pagos, "btnEliminar").Enabled ? 1 : 0 });
                Ui.En(pagos, () => Ui.Campo<SimpleButton>(pagos, "btnEliminar").PerformClick());
                Ui.Esperar(() => Ui.Run(() => !pagos.Visible));

                // The order filled three rows of the listing.
                Assert.Equal(3, antes.Length);
                Assert.False(Ui.En(principal, () => vista.Columns["Generadorid"].Visible));
                Assert.Equal(new[] { 1, 1, 1 }, abierta);
                Assert.Empty(filas());
                Assert.Contains("Se eliminó la orden de pago exitosamente", Ui.Mensajes);
                Assert.Equal(0m, Ui.Numero("SELECT count(*) FROM comprobantes_header WHERE generadorid = @p0", orden.Generadorid));
                Assert.Equal(new[] { 0m, 0m }, DatosValores.Asiento(orden.Generadorid));
                // id_entregado back at 0 puts the cheque back in the portfolio.
                Assert.Equal(0m, Ui.Numero("SELECT id_entregado FROM valores_en_cartera WHERE numero = @p0 AND id_recibido = @p1", numero, cliente));
                // The voucher is unpaid again for its full 484.
                Assert.Equal(484m, PagosDA.ImpagosSel((int)proveedor, 0).Single(d => d.Generadorid == compra).Total);
            }
            finally
            {
                Programa.Cerrar(principal, pagos);
            }
        }

        [Fact]
        public void UnaOrdenConUnValorConciliadoNoSeAnula()
        {
            decimal proveedor = Proveedor("Proveedor Conciliado");
            DatosValores.Comprobante(38, proveedor, "A 0001-00000079", 100, 21, DateTime.Today);
            // 121 - 10.5 (half the 21 VAT) - 1.5 (1.5 % of 100) = 109.
            Pagos_Header orden = Orden(proveedor, DateTime.Today, PagosDA.ImpagosSel((int)proveedor, 0),
                new RendicionValoresViewModel { FormaPago = "Efectivo", Importe = 121 - 10.5m - 1.5m, Fecha = DateTime.Today, IdMoneda = 1 });
            Ui.Sql("UPDATE pagos_valores SET conciliado = 1 WHERE id_pagos_header = @p0", orden.Generadorid);

            string control;
            // The order is identified by supplier, date and Letra + Sucursal + Numero, so "X", "2"
            // and the number.
            bool anulable = PagosDA.ControlAnulacionPagos(out control, orden.IdAgente, orden.FechaAsiento, orden.Letra + orden.Sucursal + orden.Numero);

            Assert.False(anulable);
            Assert.Equal("La orden de pago tiene valores conciliados", control);
        }

        [Fact]
        public void LasRetencionesSiguenLaCondicionElPadronYLoPagadoEnElMes()
        {
            decimal proveedor = Proveedor("Proveedor Retenciones");
            // The two vouchers are 72600 and 60500 with VAT.
            decimal anterior = DatosValores.Comprobante(38, proveedor, "A 0001-00000080", 60000, 12600, DateTime.Today);
            decimal actual = DatosValores.Comprobante(38, proveedor, "A 0001-00000081", 50000, 10500, DateTime.Today);
            decimal sinPadron = DatosValores.Agente(Ui.Unico("Proveedor Monotributo"), 5, "20-11111111-1");
            // The second supplier has VAT condition 6, no income-tax regime and no register row.
            Ui.Sql("UPDATE agentes SET id_condiva = 6 WHERE generadorid = @p0", sinPadron);
            DatosValores.Comprobante(38, sinPadron, "C 0001-00000001", 90000, 0, DateTime.Today);

            decimal iva, iibb, ig;
            List<DetallePagoViewModel> impagos = PagosDA.ImpagosSel((int)proveedor, 0);
            // Computed first for the later voucher alone, before anything is paid in the month.
            PagosDA.CalcularRetenciones((int)proveedor, DateTime.Today, impagos.Where(d => d.Generadorid == actual).ToList(), out iva, out iibb, out ig, true);
            decimal[] antes = { iva, iibb, ig };
            DetallePagoViewModel mitad = impagos.Single(d => d.Generadorid == anterior);
            // Half of 72600, which is 30000 net plus 6300 VAT.
            mitad.Total = 36300;
            // 36300 - 3150 (half of 6300) - 450 (1.5 % of 30000) = 32700. That order withholds no
            // income tax, since 30000 is under 67170.
            Orden(proveedor, DateTime.Today, new[] { mitad }, new RendicionValoresViewModel { FormaPago = "Efectivo", Importe = 36300 - 3150 - 450, Fecha = DateTime.Today, IdMoneda = 1 });
            PagosDA.CalcularRetenciones((int)proveedor, DateTime.Today, impagos.Where(d => d.Generadorid == actual).ToList(), out iva, out iibb, out ig, true);
            decimal[] despues = { iva, iibb, ig };
            // A C voucher with 0 VAT for the second supplier.
            PagosDA.CalcularRetenciones((int)sinPadron, DateTime.Today, PagosDA.ImpagosSel((int)sinPadron, 0), out iva, out iibb, out ig, true);

            // Half the VAT, 1,5 % of the net, and no income tax while the month stays under 67.170.
            Assert.Equal(new[] { 5250m, 750m, 0m }, antes);
            // Half of the earlier voucher (30.000 net) was paid in the month: 2 % of 80.000 - 67.170.
            Assert.Equal(new[] { 5250m, 750m, 256.60m }, despues);
            // The second supplier has nothing withheld at all.
            Assert.Equal(new[] { 0m, 0m, 0m }, new[] { iva, iibb, ig });
        }

        /// <summary>Adds a value through the values popup: its form (the combo's position) and amount.</summary>
        private static void AgregarValor(frmPagos pagos, int forma, decimal importe)
        {
            Ui.Campo<BarButtonItem>(pagos, "btnAgregarValor").PerformClick();
            // forma is the combo's index: 0 is its first payment form.
            Ui.Campo<ComboBoxEdit>(pagos, "comboFormaPago").SelectedIndex = forma;
            Ui.Campo<TextEdit>(pagos, "txtImporte").EditValue = importe;
            Ui.Campo<SimpleButton>(pagos, "btnIngresarValor").PerformClick();
        }
    }
}
