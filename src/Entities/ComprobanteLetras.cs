/*
 * Holds one string and returns it unchanged from ToString, which gives null if it was never set.
 */
namespace Alpha.Contable.Complementos.Entities
{
    public class ComprobanteLetras
    {
        private string letra;

        public string Letra
        {
            get { return letra; }
            set { letra = value; }
        }

        public override string ToString()
        {
            return letra;
        }
    }
}
