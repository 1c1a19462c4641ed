/*
 * Pairs an integer id with a name; the id stays writable, while the name is set only at
 * construction.
 */
namespace Alpha.Contable.Complementos
{
    public class FormaPago
    {
        private int _id;
        private string _nombre;
        public FormaPago(int id, string nombre)
        {
            _id = id;
            _nombre = nombre;
        }

        /// <summary>
        /// Exposes the constructor's id under this name.
        /// </summary>
        public int Generadorid
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// String conversion yields only the name, not the id.
        /// </summary>
        public override string ToString()
        {
            return  _nombre;
        }

    }
}
