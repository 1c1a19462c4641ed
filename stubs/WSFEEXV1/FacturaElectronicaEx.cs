// Stand-in for the WSFEEXV1 client of the tax authority's export-invoice web service (WSFEX), which
// can't be reached from here. It answers from its own store of authorized export invoices: an XML
// file (WSFEEXV1.xml beside the program, or the path in the WSFEEXV1_DATOS environment variable)
// that a try or a test fills with the vouchers it needs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace WSFEEXV1
{
    public class ItemDetalle
    {
        public string Pro_codigo { get; set; }
        public string Pro_ds { get; set; }
        public decimal Pro_qty { get; set; }
        public int Pro_umed { get; set; }
        public decimal Pro_precio_uni { get; set; }
        public decimal Pro_total_item { get; set; }
    }

    /// <summary>An authorized export invoice as the service returns it.</summary>
    public class ComprobanteEx
    {
        [XmlAttribute] public string Cuit { get; set; }
        [XmlAttribute] public short Tipo { get; set; }
        [XmlAttribute] public short Punto_vta { get; set; }
        public long Cbt_nro { get; set; }
        public string Cae { get; set; }
        public string Cliente { get; set; }
        public long Cuit_pais_cliente { get; set; }
        public string Domicilio_cliente { get; set; }
        public string ID_impositivo { get; set; }
        public int Dst_cmp { get; set; }
        public string Forma_pago { get; set; }
        public string Incoterms { get; set; }
        public string Incoterms_Ds { get; set; }
        public int Tipo_expo { get; set; }
        public string Permiso_existente { get; set; }
        public List<ItemDetalle> ListItemDetalle { get; set; } = new List<ItemDetalle>();
    }

    public class FacturaElectronicaEx
    {
        private readonly string cuit;

        public FacturaElectronicaEx(string cuit)
        {
            this.cuit = cuit;
        }

        public static string ArchivoDatos
        {
            get
            {
                return Environment.GetEnvironmentVariable("WSFEEXV1_DATOS")
                    ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WSFEEXV1.xml");
            }
        }

        private IEnumerable<ComprobanteEx> Comprobantes(short tipo, short puntoVenta)
        {
            if (!File.Exists(ArchivoDatos))
                return Enumerable.Empty<ComprobanteEx>();
            using (var lector = File.OpenRead(ArchivoDatos))
            {
                var todos = (List<ComprobanteEx>)new XmlSerializer(typeof(List<ComprobanteEx>)).Deserialize(lector);
                return todos.Where(c => c.Cuit == cuit && c.Tipo == tipo && c.Punto_vta == puntoVenta).ToList();
            }
        }

        /// <summary>The voucher as authorized, or null when the service holds no such number.</summary>
        public ComprobanteEx getComprobante(short tipo, short puntoVenta, long numero)
        {
            return Comprobantes(tipo, puntoVenta).FirstOrDefault(c => c.Cbt_nro == numero);
        }

        /// <summary>The highest number authorized for the type and point of sale; 0 when none.</summary>
        public long getUltimoNroFacturaRegistrado(short tipo, short puntoVenta)
        {
            return Comprobantes(tipo, puntoVenta).Select(c => c.Cbt_nro).DefaultIfEmpty(0).Max();
        }
    }
}
