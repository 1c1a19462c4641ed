/*
 * Holds one BancosPropios record and builds a display text from its name and account.
 */
namespace Alpha.Contable.Complementos.Entities
{
    public class BancosPropios
    {
        private int idBanco;
        private string nombre;
        private string numeroCuenta;

        public int IdBanco { get => idBanco; set => idBanco = value; }
        public string Nombre { get => nombre; set => nombre = value; }
        public string NumeroCuenta { get => numeroCuenta; set => numeroCuenta = value; }
        /// <summary>
        /// Joins both with " - ", so Nombre "A" and NumeroCuenta "1" give "A - 1"; a null part
        /// counts as empty, giving "A - ".
        /// </summary>
        public string NombreConNumeroCuenta { get {
              return Nombre + " - " + NumeroCuenta;
            }
        }
    }
}
