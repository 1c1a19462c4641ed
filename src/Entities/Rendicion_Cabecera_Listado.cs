/*
 * Extends Rendicion_Cabecera with a client id and a Carpeta string, which default to 0 and empty,
 * and overrides nothing it inherits.
 */
namespace Alpha.Contable.Complementos.Entities
{
    public class Rendicion_Cabecera_Listado : Rendicion_Cabecera
    {
        private int _IdCliente = 0;
        public int IdCliente
        {
            get { return _IdCliente; }
            set { _IdCliente = value; }
        }
        private string _Carpeta = string.Empty;
        public string Carpeta
        {
            get { return _Carpeta; }
            set { _Carpeta = value; }
        }
    }
}
