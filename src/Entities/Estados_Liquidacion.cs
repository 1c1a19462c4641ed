/*
 * Id and text pair with no initializers, so a new instance has Id 0 and Texto null.
 */
namespace Alpha.Contable.Complementos.Entities
{
    public class Estados_Liquidacion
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
    }
}
