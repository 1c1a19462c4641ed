/*
 * Pairs an int Id with a Texto string, each a plain field behind get/set properties.
 */
namespace Alpha.Contable.Complementos.Entities
{
    public class Habilitados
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
