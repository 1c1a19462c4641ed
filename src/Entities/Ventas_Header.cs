/*
 * Holds one Ventas_Header record as a set of private fields, each exposed through a get/set
 * property that stores or returns the value with no validation, conversion or side effect.
 * NumeroCompFiscal is the only computed member, and it rebuilds one string from Letra, Sucursal
 * and Numero each time it is read. Amounts are independent stored values: nothing here
 * recalculates Total or any of the suffixed breakdown amounts when another field changes, so the
 * code that fills the object has to keep them consistent. Each instance owns its own state, and
 * nothing is static or shared.
 */
using System;

namespace Alpha.Contable.Complementos.Entities
{
    /// <summary>
    /// A newly constructed instance has every number at zero, every DateTime at DateTime.MinValue,
    /// every string null and Cerrado false. Every property can be read in that state except
    /// NumeroCompFiscal, which needs Sucursal to be set first.
    /// </summary>
    public class Ventas_Header
    {
        #region This Fields
        /// <summary>
        /// Most identifier fields are decimal, but IdAgenteAsiento is int and IdImpositivo is
        /// string, so code that copies identifiers between this class and others must convert per
        /// field rather than assume one numeric type.
        /// </summary>
        private decimal _Generadorid = 0M;
        private decimal _IdComprobante = 0M;
        private int _IdAgenteAsiento = 0;
        /// <summary>
        /// DateTime is a value type and cannot be null here, so an unassigned date can only be
        /// recognized by comparing it with DateTime.MinValue. The same holds for FechaVencimiento
        /// and Fecha.
        /// </summary>
        private DateTime _FechaAsiento = DateTime.MinValue;
        private decimal _IdOperacion = 0M;
        private decimal _IdTipoFactura = 0M;
        /// <summary>
        /// Letra, Sucursal and Numero feed NumeroCompFiscal, which trims Sucursal but uses Letra
        /// exactly as stored, so leading or trailing spaces in Letra end up in the combined number.
        /// </summary>
        private string _Letra = null;
        private string _Sucursal = null;
        private decimal _Numero = 0M;
        private DateTime _FechaVencimiento = DateTime.MinValue;
        private DateTime _Fecha = DateTime.MinValue;
        private decimal _IdMoneda = 0M;
        /// <summary>
        /// Cotizacion starts at 0M like the other amounts, not at 1M, so a header whose Cotizacion
        /// was never assigned carries zero for it.
        /// </summary>
        private decimal _Cotizacion = 0M;
        private string _Observaciones = null;
        private string _Carpeta = null;
        private string _NumeroRemito = null;
        private decimal _IdPaisDestino = 0M;
        private decimal _IdCuitPaisCliente = 0M;
        private string _IdImpositivo = null;
        private decimal _IdFormaPago = 0M;
        private string _FormaPago = null;
        private string _CodigoIncoterms = null;
        private string _DescripcionIncoterms = null;
        private decimal _IdiomaComprobante = 0M;
        private string _Despacho = null;
        /// <summary>
        /// Cerrado is a plain flag: setting it to true does not make any other property read-only,
        /// so code that must not alter a closed header has to check it before writing.
        /// </summary>
        private bool _Cerrado = false;
        private decimal _FOB = 0M;
        private decimal _NumeroAsiento = 0M;
        private decimal _NumeroAsientoPort = 0M;
        /// <summary>
        /// SucursalCompAsociado and NumeroCompAsociado are decimal, while Sucursal is a string, so
        /// they cannot be swapped with the inputs of NumeroCompFiscal without conversion.
        /// </summary>
        private decimal _SucursalCompAsociado = 0M;
        private decimal _NumeroCompAsociado = 0M;
        private string _NroCAE = null;
        private decimal _IdFacturaDeProforma = 0M;
        /// <summary>
        /// SubTotal, IVA, IVAPerc, IIBB, IG and Total are each set separately. Total is not
        /// computed from the others, and changing any one of them leaves the rest untouched.
        /// </summary>
        private decimal _SubTotal = 0M;
        private decimal _IVA = 0M;
        private decimal _IVAPerc = 0M;
        private decimal _IIBB = 0M;
        private decimal _IG = 0M;
        private decimal _Total = 0M;
        private decimal _CargoComercial = 0M;
        private decimal _CargoFinanciero = 0M;
        private decimal _DesctoComercial = 0M;
        private decimal _DesctoFinanciero = 0M;
        /// <summary>
        /// IVA, IVAPerc, IIBB and IG are each split into four further amounts with the suffixes CC,
        /// CF, DC and DF, and the Observ fields below use the same four suffixes. No code here sums
        /// the four parts into the base amount or checks that they agree.
        /// </summary>
        private decimal _IVACC = 0M;
        private decimal _IVACF = 0M;
        private decimal _IVADC = 0M;
        private decimal _IVADF = 0M;
        private decimal _IVAPercCC = 0M;
        private decimal _IVAPercCF = 0M;
        private decimal _IVAPercDC = 0M;
        private decimal _IVAPercDF = 0M;
        private decimal _IIBBCC = 0M;
        private decimal _IIBBCF = 0M;
        private decimal _IIBBDC = 0M;
        private decimal _IIBBDF = 0M;
        private decimal _IGCC = 0M;
        private decimal _IGCF = 0M;
        private decimal _IGDC = 0M;
        private decimal _IGDF = 0M;
        private string _ObservCC = null;
        private string _ObservCF = null;
        private string _ObservDC = null;
        private string _ObservDF = null;
        private string _TipoComprobanteAsociado = null;
        /// <summary>
        /// FechaComprobanteAsociado is held as a string, unlike the DateTime fields above, so it is
        /// stored and returned without any parsing or format check.
        /// </summary>
        private string _FechaComprobanteAsociado = null;
        #endregion
        #region Properties
        /// <summary>
        /// Every property below reads and writes its backing field directly, so an assignment shows
        /// at once through the getter and no notification happens when a value changes.
        /// </summary>
        public decimal Generadorid
        {
            get { return _Generadorid; }
            set { _Generadorid = value; }
        }

        public decimal IdComprobante
        {
            get { return _IdComprobante; }
            set { _IdComprobante = value; }
        }

        public int IdAgenteAsiento
        {
            get { return _IdAgenteAsiento; }
            set { _IdAgenteAsiento = value; }
        }

        public DateTime FechaAsiento
        {
            get { return _FechaAsiento; }
            set { _FechaAsiento = value; }
        }

        public decimal IdOperacion
        {
            get { return _IdOperacion; }
            set { _IdOperacion = value; }
        }

        public decimal IdTipoFactura
        {
            get { return _IdTipoFactura; }
            set { _IdTipoFactura = value; }
        }

        public string Letra
        {
            get { return _Letra; }
            set { _Letra = value; }
        }

        public string Sucursal
        {
            get { return _Sucursal; }
            set { _Sucursal = value; }
        }

        public decimal Numero
        {
            get { return _Numero; }
            set { _Numero = value; }
        }

        /// <summary>
        /// Rebuilt on every read as Letra + Sucursal.Trim() + Numero. With Letra "A", Sucursal "
        /// 0001 " and Numero 123M, the result is "A0001123". A null Letra adds nothing, and a null
        /// Sucursal makes Trim throw NullReferenceException. Numero keeps its decimal scale and the
        /// current culture, so 123.00M adds "123.00", or "123,00" under a comma culture.
        /// </summary>
        public string NumeroCompFiscal { get { return Letra + Sucursal.Trim() + Numero.ToString(); } }

        /// <summary>
        /// FechaVencimiento and Fecha are independent, and nothing here requires FechaVencimiento
        /// to fall on or after Fecha.
        /// </summary>
        public DateTime FechaVencimiento
        {
            get { return _FechaVencimiento; }
            set { _FechaVencimiento = value; }
        }

        public DateTime Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
        }

        public decimal IdMoneda
        {
            get { return _IdMoneda; }
            set { _IdMoneda = value; }
        }

        public decimal Cotizacion
        {
            get { return _Cotizacion; }
            set { _Cotizacion = value; }
        }

        public string Observaciones
        {
            get { return _Observaciones; }
            set { _Observaciones = value; }
        }

        public string Carpeta
        {
            get { return _Carpeta; }
            set { _Carpeta = value; }
        }

        public string NumeroRemito
        {
            get { return _NumeroRemito; }
            set { _NumeroRemito = value; }
        }

        public decimal IdPaisDestino
        {
            get { return _IdPaisDestino; }
            set { _IdPaisDestino = value; }
        }

        public decimal IdCuitPaisCliente
        {
            get { return _IdCuitPaisCliente; }
            set { _IdCuitPaisCliente = value; }
        }

        public string IdImpositivo
        {
            get { return _IdImpositivo; }
            set { _IdImpositivo = value; }
        }

        public decimal IdFormaPago
        {
            get { return _IdFormaPago; }
            set { _IdFormaPago = value; }
        }

        public string FormaPago
        {
            get { return _FormaPago; }
            set { _FormaPago = value; }
        }

        public string CodigoIncoterms
        {
            get { return _CodigoIncoterms; }
            set { _CodigoIncoterms = value; }
        }

        public string DescripcionIncoterms
        {
            get { return _DescripcionIncoterms; }
            set { _DescripcionIncoterms = value; }
        }

        /// <summary>
        /// IdiomaComprobante is a decimal like the other Id fields, not a string code.
        /// </summary>
        public decimal IdiomaComprobante
        {
            get { return _IdiomaComprobante; }
            set { _IdiomaComprobante = value; }
        }

        public string Despacho
        {
            get { return _Despacho; }
            set { _Despacho = value; }
        }

        public bool Cerrado
        {
            get { return _Cerrado; }
            set { _Cerrado = value; }
        }

        public decimal FOB
        {
            get { return _FOB; }
            set { _FOB = value; }
        }

        public decimal NumeroAsiento
        {
            get { return _NumeroAsiento; }
            set { _NumeroAsiento = value; }
        }

        public decimal NumeroAsientoPort
        {
            get { return _NumeroAsientoPort; }
            set { _NumeroAsientoPort = value; }
        }

        public decimal SucursalCompAsociado
        {
            get { return _SucursalCompAsociado; }
            set { _SucursalCompAsociado = value; }
        }

        public decimal NumeroCompAsociado
        {
            get { return _NumeroCompAsociado; }
            set { _NumeroCompAsociado = value; }
        }

        public string NroCAE
        {
            get { return _NroCAE; }
            set { _NroCAE = value; }
        }

        public decimal IdFacturaDeProforma
        {
            get { return _IdFacturaDeProforma; }
            set { _IdFacturaDeProforma = value; }
        }

        public decimal SubTotal
        {
            get { return _SubTotal; }
            set { _SubTotal = value; }
        }

        public decimal IVA
        {
            get { return _IVA; }
            set { _IVA = value; }
        }

        public decimal IVAPerc
        {
            get { return _IVAPerc; }
            set { _IVAPerc = value; }
        }

        public decimal IIBB
        {
            get { return _IIBB; }
            set { _IIBB = value; }
        }

        public decimal IG
        {
            get { return _IG; }
            set { _IG = value; }
        }

        public decimal Total
        {
            get { return _Total; }
            set { _Total = value; }
        }

        public decimal CargoComercial
        {
            get { return _CargoComercial; }
            set { _CargoComercial = value; }
        }

        public decimal CargoFinanciero
        {
            get { return _CargoFinanciero; }
            set { _CargoFinanciero = value; }
        }

        public decimal DesctoComercial
        {
            get { return _DesctoComercial; }
            set { _DesctoComercial = value; }
        }

        public decimal DesctoFinanciero
        {
            get { return _DesctoFinanciero; }
            set { _DesctoFinanciero = value; }
        }

        public decimal IVACC
        {
            get { return _IVACC; }
            set { _IVACC = value; }
        }

        public decimal IVACF
        {
            get { return _IVACF; }
            set { _IVACF = value; }
        }

        public decimal IVADC
        {
            get { return _IVADC; }
            set { _IVADC = value; }
        }

        public decimal IVADF
        {
            get { return _IVADF; }
            set { _IVADF = value; }
        }

        public decimal IVAPercCC
        {
            get { return _IVAPercCC; }
            set { _IVAPercCC = value; }
        }

        public decimal IVAPercCF
        {
            get { return _IVAPercCF; }
            set { _IVAPercCF = value; }
        }

        public decimal IVAPercDC
        {
            get { return _IVAPercDC; }
            set { _IVAPercDC = value; }
        }

        public decimal IVAPercDF
        {
            get { return _IVAPercDF; }
            set { _IVAPercDF = value; }
        }

        public decimal IIBBCC
        {
            get { return _IIBBCC; }
            set { _IIBBCC = value; }
        }

        public decimal IIBBCF
        {
            get { return _IIBBCF; }
            set { _IIBBCF = value; }
        }

        public decimal IIBBDC
        {
            get { return _IIBBDC; }
            set { _IIBBDC = value; }
        }

        public decimal IIBBDF
        {
            get { return _IIBBDF; }
            set { _IIBBDF = value; }
        }

        public decimal IGCC
        {
            get { return _IGCC; }
            set { _IGCC = value; }
        }

        public decimal IGCF
        {
            get { return _IGCF; }
            set { _IGCF = value; }
        }

        public decimal IGDC
        {
            get { return _IGDC; }
            set { _IGDC = value; }
        }

        public decimal IGDF
        {
            get { return _IGDF; }
            set { _IGDF = value; }
        }

        public string ObservCC
        {
            get { return _ObservCC; }
            set { _ObservCC = value; }
        }

        public string ObservCF
        {
            get { return _ObservCF; }
            set { _ObservCF = value; }
        }

        public string ObservDC
        {
            get { return _ObservDC; }
            set { _ObservDC = value; }
        }

        public string ObservDF
        {
            get { return _ObservDF; }
            set { _ObservDF = value; }
        }

        public string TipoComprobanteAsociado
        {
            get { return _TipoComprobanteAsociado; }
            set { _TipoComprobanteAsociado = value; }
        }

        public string FechaComprobanteAsociado
        {
            get { return _FechaComprobanteAsociado; }
            set { _FechaComprobanteAsociado = value; }
        }

        #endregion

    }

	
}
