namespace Alpha.Contable.Complementos.Entities
{

    /// <summary>
    /// Entidad principal de la tabla IntegridadControl
    /// </summary>
    public class IntegridadControl
    {
        /// <summary>
        ///  nro de generador para la base de datos
        /// </summary>
        public decimal Generadorid { get { return _Generadorid; } set { _Generadorid = value; } }
        /// <summary>
        /// descripción del error o correctivo
        /// </summary>
        public string Descripcion { get { return _Descripcion; } set { _Descripcion = value; } }
        /// <summary>
        ///  nro de generador para la base de datos
        /// </summary>
        private decimal _Generadorid = 0;
        /// <summary>
        /// descripción del error o correctivo
        /// </summary>
        private string _Descripcion = null;
    }

}
