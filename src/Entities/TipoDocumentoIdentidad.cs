/*
 * Pairs a decimal Id with a Nombre string in a plain holder. With no initializers, a new instance
 * starts with Id 0 and Nombre null.
 */
namespace Alpha.Contable.Complementos.Entities
{
    public class TipoDocumentoIdentidad
    {
        #region PRIVATES

        private decimal _Id;
        private string _Nombre;

        #endregion

        #region PUBLICS

        public decimal Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        #endregion
    }
}
