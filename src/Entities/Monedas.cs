/*
 * Pairs an int Id with Texto for display; ToString returns Texto and throws NullReferenceException
 * while Texto is still null.
 */
namespace Alpha.Contable.Complementos.Entities
{
    class Monedas
    {
        private int id;
        private string texto;

        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        public string Texto
        {
            get { return texto; }
            set { texto = value; }
        }

        public override string ToString()
        {
            return texto.ToString();
        }
    }
}
