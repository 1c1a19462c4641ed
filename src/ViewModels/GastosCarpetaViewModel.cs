/*
 * A settable row that pairs a concept and total with origin references (IdModulo, IdOrigen,
 * IdCompHeader), a Carpeta and an Estado marker. No property validates another.
 */
namespace Alpha.Contable.Complementos.ViewModels
{
    public class GastosCarpetaViewModel
    {
        public decimal Generadorid { get; set; }        
        public decimal IdConcepto { get; set; }
        public string Concepto { get; set; }
        public decimal Total { get; set; }
        public string Observaciones { get; set; }
        public decimal IdModulo { get; set; }        
        public decimal IdOrigen { get; set; }
        public decimal IdCompHeader { get; set; }
        public decimal ModoRendicionTerceros { get; set; }
        public string Carpeta { get; set; }
        public Estado Estado { get; set; }
    }
}
