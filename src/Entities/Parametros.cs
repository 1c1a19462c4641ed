/*
 * Four int settings as plain auto-properties; each reads 0 until assigned, with no validation.
 */
namespace Alpha.Contable.Complementos.Entities
{
    public class Parametros
    {
        public int IdClienteAlpha { get; set; }
        public int TipoServicioHabitualProveedor { get; set; }
        public int CalculoAutomaticoImpCheque { get; set; }
        public int IdEmpresaOAuth { get; set; }
    }
}
