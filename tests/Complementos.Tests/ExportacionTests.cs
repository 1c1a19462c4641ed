/*
 * Checks frmMain's export invoice query against authorized vouchers that each test writes itself.
 * Each test serializes a ComprobanteEx list to its own temporary XML file, whose path is set in
 * WSFEEXV1_DATOS for the life of the instance. It then opens frmMain, fills the query fields and
 * presses the query button. The messages and the clipboard text are then compared, and the
 * variable's earlier value is restored on Dispose.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using Alpha.Contable.Complementos;
using Alpha.Contable.Complementos.Entities;
using DevExpress.XtraEditors;
using WSFEEXV1;
using Xunit;

namespace Complementos.Tests
{
    /// <summary>
    /// The query of an export invoice at the tax authority (frmMain's popup), answered by the
    /// service's stand-in from a store of authorized vouchers that each test writes.
    /// </summary>
    public class ExportacionTests : IDisposable
    {
        /// <summary>
        /// A new GUID for each instance gives every test its own file, so no test reads another's
        /// vouchers.
        /// </summary>
        private readonly string archivo = Path.Combine(Path.GetTempPath(), "fex_" + Guid.NewGuid().ToString("N") + ".xml");
        /// <summary>
        /// Captured before the constructor overwrites it. If the variable was unset this is null,
        /// and setting null in Dispose removes it again.
        /// </summary>
        private readonly string anterior = Environment.GetEnvironmentVariable("WSFEEXV1_DATOS");

        public ExportacionTests()
        {
            Environment.SetEnvironmentVariable("WSFEEXV1_DATOS", archivo);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("WSFEEXV1_DATOS", anterior);
            // File.Delete does not throw when the file was never written.
            File.Delete(archivo);
        }

        private void Autorizados(params ComprobanteEx[] comprobantes)
        {
            // File.Create overwrites the file, so each call replaces the whole voucher list.
            using (var escritor = File.Create(archivo))
                new XmlSerializer(typeof(List<ComprobanteEx>)).Serialize(escritor, comprobantes.ToList());
        }

        private static ComprobanteEx Comprobante(short tipo, short puntoVenta, long numero, string cae, params ItemDetalle[] items)
        {
            // Issuer and client data are fixed; only type, point of sale, number, CAE and items
            // vary between vouchers.
            return new ComprobanteEx
            {
                Cuit = "30-71234567-1", Tipo = tipo, Punto_vta = puntoVenta, Cbt_nro = numero, Cae = cae,
                Cliente = "Importadora Andina SpA", Cuit_pais_cliente = 55000002126, Domicilio_cliente = "Av. Providencia 1234",
                ID_impositivo = "76123456-7", Dst_cmp = 208, Forma_pago = "Transferencia", Incoterms = "FOB",
                Incoterms_Ds = "Puerto de Buenos Aires", Tipo_expo = 2, Permiso_existente = "N", ListItemDetalle = items.ToList()
            };
        }

        /// <summary>Opens the popup from the navigation bar, fills its three fields and presses Consultar.</summary>
        private static string Consultar(frmMain principal, int puntoVenta, int numero, int tipo)
        {
            Sesion.Navegar(principal, "nvConsultaFacturaEX");
            // The three numbers go into consultaFEX fields whose names don't match what they
            // carry: IdEmpresa holds the point of sale, generadorid the number and Id_Cliente the
            // type.
            var consulta = Ui.Campo<Carpetas_Manuales>(principal, "consultaFEX");
            consulta.IdEmpresa = puntoVenta;
            consulta.generadorid = numero;
            consulta.Id_Cliente = tipo;
            Ui.En(principal, () => Ui.Campo<SimpleButton>(principal, "simpleButton6").PerformClick());
            // The clipboard is read after the click whether or not the query wrote to it.
            return Ui.En(principal, () => Clipboard.GetText());
        }

        [Fact]
        public void LaConsultaMuestraElComprobanteSusItemsYElUltimoNumeroYLosCopiaAlPortapapeles()
        {
            Autorizados(
                Comprobante(19, 1, 7, "71234567890123",
                    new ItemDetalle { Pro_codigo = "SRV-01", Pro_ds = "Gestion de exportacion", Pro_qty = 1, Pro_umed = 7, Pro_precio_uni = 1500.5m, Pro_total_item = 1500.5m },
                    new ItemDetalle { Pro_codigo = "SRV-02", Pro_ds = "Flete interno", Pro_qty = 2, Pro_umed = 7, Pro_precio_uni = 200, Pro_total_item = 400 }),
                Comprobante(19, 1, 9, "71234567899999"));
            frmMain principal = Programa.Abrir();
            try
            {
                string copiado = Consultar(principal, 1, 7, 19);

                // Messages come in a fixed order: the issuer's CUIT, the voucher, one message per
                // item, then the last registered number. Here that number is 9, the higher of 7
                // and 9.
                Assert.Equal("Consulta de Comprobantes de Exportacion con el Cuit:30-71234567-1", Ui.Mensajes[0]);
                Assert.StartsWith("Numero de Cae del Comprobante=71234567890123\nCbt_nro:7\nCliente:Importadora Andina SpA\n", Ui.Mensajes[1]);
                Assert.Contains("\nIncoterms:FOB\nIncoterms_Ds:Puerto de Buenos Aires\n", Ui.Mensajes[1]);
                // Pro_ds and Pro_precio_uni carry no colon, and the price prints as 1500,5 with a
                // comma; both are matched as they are.
                Assert.StartsWith("Detalle de Items:\nPro_codigo:SRV-01\nPro_dsGestion de exportacion\nPro_precio_uni1500,5\n", Ui.Mensajes[2]);
                Assert.StartsWith("Detalle de Items:\nPro_codigo:SRV-02\n", Ui.Mensajes[3]);
                Assert.Equal(new[] { "Ultimo Registrado:9", "Datos Enviados al Portapapeles" }, Ui.Mensajes.Skip(4));
                // The clipboard copy uses \r\n line breaks where the messages use \n.
                Assert.StartsWith("Numero de Cae del Comprobante=71234567890123\r\nCbt_nro:7\r\n", copiado);
                Assert.Contains("\r\n\r\nDetalle de Items:\r\nPro_codigo:SRV-02\r\n", copiado);
            }
            finally
            {
                Programa.Cerrar(principal);
            }
        }

        [Fact]
        public void UnNumeroQueElServicioNoTieneDaComprobanteNoEncontradoYNadaMas()
        {
            Autorizados(Comprobante(19, 1, 7, "71234567890123"));
            frmMain principal = Programa.Abrir();
            try
            {
                // The clipboard is seeded with a marker so the test can show that a miss leaves it
                // untouched.
                Ui.En(principal, () => Clipboard.SetText("antes"));
                string copiado = Consultar(principal, 1, 8, 19);

                Assert.Equal("Comprobante No Encontrado\nSucursal:1\nNumero:8\n", Ui.Mensajes.Last());
                // Only the title and the not-found message appear, two in all, with no last-number
                // message.
                Assert.Equal(2, Ui.Mensajes.Count);
                Assert.Equal("antes", copiado);
            }
            finally
            {
                Programa.Cerrar(principal);
            }
        }

        [Fact]
        public void ConClienteVeinteSeConsultaElTipoVeinteYSuUltimoNumeroEnEsePuntoDeVenta()
        {
            // Point of sale 2 holds a type 19 voucher numbered 30 and type 20 vouchers numbered 4
            // and 5, while point 3 holds a type 20 numbered 12. The expected last number of 5
            // shows the search is limited to both the type and the point of sale.
            Autorizados(
                Comprobante(19, 2, 30, "11111111111111"),
                Comprobante(20, 2, 4, "22222222222222"),
                Comprobante(20, 2, 5, "33333333333333"),
                Comprobante(20, 3, 12, "44444444444444"));
            frmMain principal = Programa.Abrir();
            try
            {
                Consultar(principal, 2, 4, 20);

                Assert.StartsWith("Numero de Cae del Comprobante=22222222222222\n", Ui.Mensajes[1]);
                Assert.Contains("Ultimo Registrado:5", Ui.Mensajes);
            }
            finally
            {
                Programa.Cerrar(principal);
            }
        }
    }
}
