using System.Collections.Generic;
using System.Data;

namespace Alpha.Contable.Complementos.Formularios
{
    /// <summary>
    /// Digital VAT book (RG 4597): the RG 3685 screen, whose files are those of the book (sales
    /// vouchers with the voided ones, purchase vouchers, their VAT rates and those of the import
    /// dispatches).
    /// </summary>
    public class frmRG4597ComprasVentas : frmRG3685ComprasVentas
    {
        public frmRG4597ComprasVentas()
        {
            Name = "frmRG4597ComprasVentas";
            Text = "Libro de IVA Digital RG 4597";
        }

        protected override Dictionary<string, DataTable[]> Archivos(int mes, int anio, bool hayCompras)
        {
            return new Dictionary<string, DataTable[]>
            {
                { "LIBRO_IVA_DIGITAL_VENTAS_CBTE", new[] { BO.Reportes.getDatosRG3685_VENTAS(Program.IdEmpresa, mes, anio),
                                                          BO.Reportes.getDatosRG4597_COMPROBANTES_ANULADOS(Program.IdEmpresa, mes, anio) } },
                { "LIBRO_IVA_DIGITAL_VENTAS_ALICUOTAS", new[] { BO.Reportes.getDatosRG3685_VENTAS_ALICUOTAS(Program.IdEmpresa, mes, anio) } },
                { "LIBRO_IVA_DIGITAL_COMPRAS_CBTE", new[] { hayCompras ? BO.Reportes.getDatosRG3685_COMPRAS(Program.IdEmpresa, mes, anio) : null } },
                { "LIBRO_IVA_DIGITAL_COMPRAS_ALICUOTAS", new[] { hayCompras ? BO.Reportes.getDatosRG3685_COMPRAS_ALICUOTAS(Program.IdEmpresa, mes, anio) : null } },
                { "LIBRO_IVA_DIGITAL_IMPORTACION_BIENES_ALICUOTA", new[] { hayCompras ? BO.Reportes.getDatosRG3685_DESPACHOS_ALICUOTAS(Program.IdEmpresa, mes, anio) : null } },
            };
        }
    }
}
