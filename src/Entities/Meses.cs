/*
 * Pairs an int month id with its text, which ToString returns.
 */
namespace Alpha.Contable.Complementos.Entities
{
    public class Meses
    {
        private int id;

        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        private string texto;

        public string Texto
        {
            get { return texto; }
            set { texto = value; }
        }

        public override string ToString()
        {
            // Calls ToString on texto itself, so an instance whose Texto was never set throws
            // NullReferenceException here.
            return texto.ToString();
        }
  
    }
}
