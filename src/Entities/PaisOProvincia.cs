/*
 * Pairs a settable decimal Id with a Nombre string, with no logic.
 */
namespace Alpha.Contable.Complementos.Entities
{
    public class PaisOProvincia
    {
        public decimal Id { get; set; }
        public string Nombre { get; set; }
    }
}
