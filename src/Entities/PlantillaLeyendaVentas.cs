/*
 * Pairs a decimal Generadorid with a Nombre; they stay 0 and null until set.
 */
namespace Alpha.Contable.Complementos.Entities
{
    public class PlantillaLeyendaVentas
    {
        public decimal Generadorid { get; set; }
        public string Nombre { get; set; }
    }
}
