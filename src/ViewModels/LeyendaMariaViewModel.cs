/*
 * Pairs a Dato label with its Valor text, plus Generadorid and an Estado marker.
 */
namespace Alpha.Contable.Complementos.ViewModels
{
    public class LeyendaMariaViewModel
    {
        public decimal Generadorid { get; set; }
        public string Dato { get; set; }
        public string Valor { get; set; }
        public Estado Estado { get; set; }
    }
}
