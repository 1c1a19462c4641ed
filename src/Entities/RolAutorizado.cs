/*
 * Carries three values, Generadorid, IdRol and Rol, in a plain holder. The fields have no
 * initializers, so a new instance has both ids at 0 and Rol null until they are assigned.
 */
namespace Alpha.Contable.Complementos.Entities
{
    public class RolAutorizado
    {
        #region PRIVATES

        private decimal _Generadorid;
        private decimal _IdRol;
        private string _Rol;

        #endregion

        #region PUBLICS

        public decimal Generadorid
        {
            get { return _Generadorid; }
            set { _Generadorid = value; }
        }

        public decimal IdRol
        {
            get { return _IdRol; }
            set { _IdRol = value; }
        }

        public string Rol
        {
            get { return _Rol; }
            set { _Rol = value; }
        }

        #endregion
    }
}
