/*
 * Tests the purchases side: payment orders and their lists, the purchase VAT book, the purchases
 * list and the expense statistics, all read through the main form after seeding with SQL and
 * DatosValores. Suppliers are role-5 agents set to VAT condition 9, for which the constructor
 * seeds the withholding row. Purchases are module-38 vouchers with one service line at 21% VAT.
 * Orden saves a payment order for one purchase through PagosDA. Filas opens a list and returns the
 * chosen cells of the rows matching one column, with decimals turned into invariant 'x.xx' text so
 * the asserts don't depend on culture.
 */
using System;
using System.IO;
using System.Linq;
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
    public class ComprasTests
    {
        public ComprasTests()
        {
            BaseDeDatos.Conectar();
            DatosValores.Cuentas();
            // Suppliers here are of VAT condition 9, from whom a tenth of the VAT is withheld.
            Ui.Sql("INSERT INTO retenciones_iva SELECT 9, 10, 0 WHERE NOT EXISTS (SELECT 1 FROM retenciones_iva WHERE id_condiva = 9)");
            Ui.Mensajes.Clear();
        }

        private static decimal Proveedor(string nombre)
        {
            decimal id = DatosValores.Agente(nombre, 5);
            // Condition 9 is the one the constructor's withholding row applies to.
            Ui.Sql("UPDATE agentes SET id_condiva = 9 WHERE generadorid = @p0", id);
            return id;
        }

        /// <summary>A purchase of the supplier dated on the day given, with one line of the service given.</summary>
        private static decimal Compra(decimal proveedor, string numero, decimal neto, DateTime fecha, string servicio, string carpeta = null, int tipoIngreso = 0)
        {
            // VAT is always 21% of the net, so a net of 1000 gives 210 and a total of 1210.
            decimal id = DatosValores.Comprobante(38, proveedor, numero, neto, neto * 0.21m, fecha, carpeta, tipoIngreso);
            Ui.Sql("INSERT INTO servicios (servicio) SELECT @p0::varchar WHERE NOT EXISTS (SELECT 1 FROM servicios WHERE servicio = @p0::varchar)", servicio);
            decimal idServicio = Ui.Numero("SELECT generadorid FROM servicios WHERE servicio = @p0", servicio);
            // One line per purchase, of type Servicio, carrying the same net, VAT and folder as
            // the header.
            Ui.Sql(@"INSERT INTO compras_detail (id_compras_header, tipo, id_prod_serv, id_cuenta, cantidad, subtotal, iva_gral_orig, id_rp_certificado, carpeta)
                VALUES (@p0, 'Servicio', @p1, 0, 1, @p2, @p3, 1, @p4)", id, idServicio, neto, neto * 0.21m, carpeta);
            return id;
        }

        /// <summary>A payment order cancelling the purchase with cash and a transfer, and its withholdings.</summary>
        private static Pagos_Header Orden(decimal proveedor, decimal compra, DateTime fecha, decimal efectivo, decimal transferencia)
        {
            // Orders are saved with module 40 set.
            Seguridad.Id_Modulo = 40;
            var header = new Pagos_Header { IdAgente = (int)proveedor, Letra = "X", Sucursal = "2", Observaciones = "", FechaAsiento = fecha, FechaOrdenPago = fecha };
            var valores = new[]
            {
                new RendicionValoresViewModel { FormaPago = "Efectivo", Importe = efectivo, Fecha = fecha, IdMoneda = 1 },
                new RendicionValoresViewModel { FormaPago = "Transferencia", IdBanco = 901, Numero = "901-1", Importe = transferencia, Fecha = fecha, IdMoneda = 1 }
            };
            // Only the given purchase is taken from the supplier's unpaid list, and the save must
            // succeed.
            Assert.True(Ui.Run(() => PagosDA.InsertarPago(header, valores, PagosDA.ImpagosSel((int)proveedor, 0).Where(d => d.Generadorid == compra).ToList())));
            return header;
        }

        private static object[][] Filas(frmMain principal, string item, string filtro, string valor, params string[] columnas)
        {
            Sesion.Navegar(principal, item);
            GridView vista = Ui.Campo<GridView>(principal, "gridView1");
            // Cells of other types keep their own values.
            return Ui.En(principal, () => Enumerable.Range(0, vista.RowCount)
                .Where(i => Convert.ToString(vista.GetRowCellValue(i, filtro)) == valor)
                .Select(i => columnas.Select(c => vista.GetRowCellValue(i, c)).Select(v => v is decimal d ? (object)d.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : v).ToArray())
                .ToArray());
        }

        /// <summary>
        /// A 1000 purchase with 210 VAT totals 1210. A tenth of the VAT, 21, is withheld, so 189
        /// cash plus a 1000 transfer cancel it, and the values detail lists the withholding as a
        /// third row.
        /// </summary>
        [Fact]
        public void LosListadosDeOrdenesDePagoMuestranLoCanceladoYLosValoresConLasRetenciones()
        {
            string nombre = Ui.Unico("Proveedor Listados");
            decimal proveedor = Proveedor(nombre);
            decimal compra = Compra(proveedor, "B 0003-00000001", 1000, DateTime.Today.AddDays(-4), "Flete");
            Pagos_Header orden = Orden(proveedor, compra, DateTime.Today, 189, 1000);
            // The order number as the lists show it: letter, branch and number joined with no
            // separator.
            string numero = orden.Letra + orden.Sucursal + orden.Numero;
            frmMain principal = Programa.Abrir();
            try
            {
                object[][] cancelaciones = Filas(principal, "nvPagosCancelaciones", "Proveedor", nombre, "Orden de Pago", "Comprobante", "Cancelado");
                object[][] egresos = Filas(principal, "nvOrdenPagoDetalle", "Proveedor", nombre, "Orden de Pago", "Forma de Pago", "Importe");

                Assert.Equal(new[] { new object[] { numero, "B 0003-00000001", "1210.00" } }, cancelaciones);
                Assert.Equal(new[] { new object[] { numero, "Efectivo", "189.00" }, new object[] { numero, "Transferencia", "1000.00" },
                    new object[] { numero, "Retención IVA", "21.00" } }, egresos);
            }
            finally
            {
                Programa.Cerrar(principal);
            }
        }

        /// <summary>
        /// For 500 plus 105 the withholding is 10.50, so 594.50 in cash alone cancels 605. The book
        /// shows the first order's number and no transfer.
        /// </summary>
        [Fact]
        public void ElLibroDeIvaComprasMuestraLoCanceladoPorLaPrimeraOrden()
        {
            decimal proveedor = Proveedor(Ui.Unico("Proveedor IVA"));
            decimal compra = Compra(proveedor, "A 0004-00000009", 500, DateTime.Today.AddDays(-2), "Honorarios");
            Pagos_Header orden = Orden(proveedor, compra, DateTime.Today, 594.50m, 0);
            frmMain principal = Programa.Abrir();
            try
            {
                object[][] libro = Filas(principal, "nvInformeIVAComprasPLS", "N_ComprobanteFiscal", "A 0004-00000009",
                    "Neto", "IVA", "Total", "ImporteTotalCancelado", "PrimerOrdenPago", "PagoEfectivo", "PagoTransferencia");

                Assert.Equal(new[] { new object[] { "500.00", "105.00", "605.00", "605.00", orden.Letra + orden.Sucursal + orden.Numero, "594.50", "0.00" } }, libro);
            }
            finally
            {
                Programa.Cerrar(principal);
            }
        }

        /// <summary>
        /// A purchase with tipoIngreso 1 shows as 'Terceros' with a total of 800 plus 168, which is
        /// 968. Focusing it shows its one service line, with net and folder, in the detail grid.
        /// </summary>
        [Fact]
        public void ElListadoDeComprasMuestraLasComprasYLasLineasDeLaElegida()
        {
            string nombre = Ui.Unico("Proveedor Compras");
            decimal proveedor = Proveedor(nombre);
            decimal compra = Compra(proveedor, "A 0005-00000031", 800, DateTime.Today.AddDays(-1), "Almacenaje", "C-31", 1);
            frmMain principal = Programa.Abrir();
            try
            {
                Sesion.Navegar(principal, "navBarItem2");
                frmListadoCompras listado = Ui.Esperar<frmListadoCompras>();
                object[] vista = Ui.En(listado, () =>
                {
                    GridView compras = Ui.Campo<GridView>(listado, "gvCompras");
                    compras.FocusedRowHandle = Ui.Fila(compras, i => ((CompraViewModel)compras.GetRow(i)).Id == compra);
                    CompraViewModel elegida = (CompraViewModel)compras.GetFocusedRow();
                    GridView lineas = Ui.Campo<GridView>(listado, "gvDetalle");
                    return new object[] { listado.MdiParent == principal, elegida.Nombre, elegida.NroComprobante, elegida.Total, elegida.TipoIngreso,
                        lineas.RowCount, lineas.GetRowCellValue(0, "NombreServicio"), lineas.GetRowCellValue(0, "Importe"), lineas.GetRowCellValue(0, "Carpeta") };
                });
                Ui.En(listado, () => listado.Close());

                Assert.Equal(new object[] { true, nombre, "A 0005-00000031", 968m, "Terceros", 1, "Almacenaje", 800m, "C-31" }, vista);
            }
            finally
            {
                Programa.Cerrar(principal);
            }
        }

        /// <summary>
        /// All data fall in February 2011, the month loaded. The two Limpieza purchases of 300 and
        /// 200 group into one own-expense row of 500 backed by two vouchers. The 700 purchase on
        /// folder C-11 with tipoIngreso 1 counts as third-party.
        /// </summary>
        [Fact]
        public void ElEstadisticoDeGastosAgrupaLasComprasYRendicionesYExportaSusGrillas()
        {
            var desde = new DateTime(2011, 2, 1);
            decimal proveedor = Proveedor(Ui.Unico("Proveedor Gastos"));
            Compra(proveedor, "A 0006-00000001", 300, desde.AddDays(3), "Limpieza");
            Compra(proveedor, "A 0006-00000002", 200, desde.AddDays(9), "Limpieza");
            Compra(proveedor, "A 0006-00000003", 700, desde.AddDays(9), "Despacho", "C-11", 1);
            // Three module-80 lines on the Caja account: 50 with no folder shows as an own
            // rendición, 80 with folder C-11 shows as a third-party one, and -130 balances them.
            Ui.Sql(@"INSERT INTO asientos (id_empresa, n_asientoglobal, fechaasiento, idmodulo, n_comprobante, id_cuenta, principal_orig, carpeta)
                VALUES (1, 0, @p0::timestamp, 80, 7, @p1, 50, NULL), (1, 0, @p0::timestamp, 80, 7, @p1, 80, 'C-11'), (1, 0, @p0::timestamp, 80, 7, @p1, -130, NULL)",
                desde.AddDays(5), DatosValores.Cuenta("Caja"));
            // The export lands in the user's documents folder. Files already there are excluded,
            // so only the new file is checked and later deleted.
            string documentos = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            string[] antes = Directory.GetFiles(documentos, "Exp_Gastos Propios_*.XLS");
            string[] exportados = new string[0];
            frmMain principal = Programa.Abrir();
            try
            {
                Ui.En(principal, () => Ui.Campo<BarButtonItem>(principal, "barButtonItem12").PerformClick());
                frmEstadisticoGastos estadistico = Ui.Esperar<frmEstadisticoGastos>();
                object[] grillas = Ui.En(estadistico, () =>
                {
                    Ui.Campo<DateEdit>(estadistico, "dateEditFechaDesde").EditValue = desde;
                    Ui.Campo<DateEdit>(estadistico, "dateEditFechaHasta").EditValue = desde.AddMonths(1).AddDays(-1);
                    Ui.Campo<Button>(estadistico, "btnCargarDatos").PerformClick();
                    GridView propios = Ui.Campo<GridView>(estadistico, "gvGastosPropios");
                    GridView comprobantes = Ui.Campo<GridView>(estadistico, "gvGastosPropiosComprobantes");
                    GridView terceros = Ui.Campo<GridView>(estadistico, "gvEstadisticosTerceros");
                    GridView rendiciones = Ui.Campo<GridView>(estadistico, "gvEstadisticoRendicionesPropias");
                    GridView rendicionesTerceros = Ui.Campo<GridView>(estadistico, "gvEstadisticoRendicionesTercerosComprobantes");
                    Ui.Campo<Button>(estadistico, "cmdExportarGastosPropios").PerformClick();
                    object[] leido = { propios.RowCount, propios.GetRowCellValue(0, "Concepto"), propios.GetRowCellValue(0, "Importe"),
                        propios.Columns["Id_Prod_Serv"].Visible, comprobantes.RowCount, terceros.RowCount, terceros.GetRowCellValue(0, "Importe"),
                        rendiciones.RowCount, rendiciones.GetRowCellValue(0, "Importe"), rendicionesTerceros.RowCount,
                        rendicionesTerceros.GetRowCellValue(0, "Carpeta") };
                    estadistico.Close();
                    return leido;
                });
                exportados = Directory.GetFiles(documentos, "Exp_Gastos Propios_*.XLS").Except(antes).ToArray();

                Assert.Equal(new object[] { 1, "Limpieza", 500m, false, 2, 1, 700m, 1, 50m, 1, "C-11" }, grillas);
                Assert.Single(exportados);
                Assert.Contains("<td>Limpieza</td>", File.ReadAllText(exportados[0]));
            }
            finally
            {
                Programa.Cerrar(principal);
                foreach (string exportado in exportados) File.Delete(exportado);
            }
        }
    }
}
