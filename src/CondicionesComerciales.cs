using System;
namespace Alpha.Contable.Complementos
{
    /// <summary>
    /// Commercial condition; identifiers and employee codes are decimal here, while Bancos uses int
    /// for the same audit fields.
    /// </summary>
    public class CondicionesComerciales
    {/// <summary>
     ///  nro de generador para la base de datos
     /// </summary>
        public decimal Generadorid { get { return _Generadorid; } set { _Generadorid = value; } }
        /// <summary>
        /// codigo de empleado que esta registrando los datos
        /// </summary>
        public decimal Creadopor { get { return _Creadopor; } set { _Creadopor = value; } }
        /// <summary>
        /// fecha que se estan cargando los datos
        /// </summary>
        public System.DateTime Creadoel { get { return _Creadoel; } set { _Creadoel = value; } }
        /// <summary>
        /// codigo de empleado que se modifico la carga, depende si se agrega o se modifica el registro
        /// </summary>
        public decimal Modificadopor { get { return _Modificadopor; } set { _Modificadopor = value; } }
        /// <summary>
        /// fecha de la modificacion, depende si se agrega o se modifica el registro
        /// </summary>
        public System.DateTime Modificadoel { get { return _Modificadoel; } set { _Modificadoel = value; } }
        /// <summary>
        /// Codigo 
        /// </summary>
        public decimal Codigo { get { return _Codigo; } set { _Codigo = value; } }
        /// <summary>
        /// Nombre de la condicion maestra
        /// </summary>
        public string Condicion { get { return _Condicion; } set { _Condicion = value; } }

        /// <summary>
        /// Shows the condition name in combos and lists; returns null if Condicion is unset.
        /// </summary>
        public override string ToString()
        {
            return _Condicion;
        }

        /// <summary>
        ///  nro de generador para la base de datos
        /// </summary>
        private decimal _Generadorid = 0;
        /// <summary>
        /// codigo de empleado que esta registrando los datos
        /// </summary>
        private decimal _Creadopor = 0;
        /// <summary>
        /// fecha que se estan cargando los datos
        /// </summary>
        private System.DateTime _Creadoel = System.DateTime.Now;
        /// <summary>
        /// codigo de empleado que se modifico la carga, depende si se agrega o se modifica el registro
        /// </summary>
        private decimal _Modificadopor = 0;
        /// <summary>
        /// fecha de la modificacion, depende si se agrega o se modifica el registro
        /// </summary>
        private System.DateTime _Modificadoel = System.DateTime.Now;
        /// <summary>
        /// Codigo 
        /// </summary>
        private decimal _Codigo = 0;
        /// <summary>
        /// Nombre de la condicion maestra
        /// </summary>
        private string _Condicion = null;
    }
}
