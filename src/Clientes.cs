namespace Alpha.Contable.Complementos
{
    /// <summary>
    /// Entidad para almacenar datos de la tabla clientes
    /// </summary>
    public class Clientes
    {
        /// <summary>
        /// Numero de generador 
        /// </summary>
        public int generadorid { get { return _generadorid; } set { _generadorid = value; } }

        /// <summary>
        /// Nombre del cliente
        /// </summary>
        public string Nombre { get { return _Nombre; } set { _Nombre = value; } }

        /// <summary>
        /// direccion del cliente
        /// </summary>
        public string Direccion { get { return _Direccion; } set { _Direccion = value; } }


        /// <summary>
        /// Lets list controls show the client by name; returns null when Nombre was never set.
        /// </summary>
        public override string ToString()
        {
            return _Nombre;
        }

        /// <summary>
        /// Numero de generador 
        /// </summary>
        private int _generadorid = 0;

        /// <summary>
        /// Nombre del cliente
        /// </summary>
        private string _Nombre = null;

        /// <summary>
        /// direccion del cliente
        /// </summary>
        private string _Direccion = null;

    }
}
