using System;

namespace Alpha.Contable.Complementos.Entities
{
    /// <summary>
    /// Bank record; unlike the classes backed by plain fields, both audit dates start at
    /// DateTime.Now when the object is built.
    /// </summary>
    public class Bancos
    {/// <summary>
        ///  nro de generador para la base de datos
        /// </summary>
        public int Generadorid { get { return _Generadorid; } set { _Generadorid = value; } }
        /// <summary>
        /// codigo de empleado que esta registrando los datos
        /// </summary>
        public int Creadopor { get { return _Creadopor; } set { _Creadopor = value; } }
        /// <summary>
        /// fecha que se estan cargando los datos
        /// </summary>
        public System.DateTime Creadoel { get { return _Creadoel; } set { _Creadoel = value; } }
        /// <summary>
        /// codigo de empleado que se modifico la carga, depende si se agrega o se modifica el registro
        /// </summary>
        public int Modificadopor { get { return _Modificadopor; } set { _Modificadopor = value; } }
        /// <summary>
        /// fecha de la modificacion, depende si se agrega o se modifica el registro
        /// </summary>
        public System.DateTime Modificadoel { get { return _Modificadoel; } set { _Modificadoel = value; } }
        /// <summary>
        /// Nombre del banco
        /// </summary>
        public string Nombre { get { return _Nombre; } set { _Nombre = value; } }
        /// <summary>
        ///  nro de generador para la base de datos
        /// </summary>
        private int _Generadorid = 0;
        /// <summary>
        /// codigo de empleado que esta registrando los datos
        /// </summary>
        private int _Creadopor = 0;
        /// <summary>
        /// fecha que se estan cargando los datos
        /// </summary>
        private System.DateTime _Creadoel = System.DateTime.Now;
        /// <summary>
        /// codigo de empleado que se modifico la carga, depende si se agrega o se modifica el registro
        /// </summary>
        private int _Modificadopor = 0;
        /// <summary>
        /// fecha de la modificacion, depende si se agrega o se modifica el registro
        /// </summary>
        private System.DateTime _Modificadoel = System.DateTime.Now;
        /// <summary>
        /// Nombre del banco
        /// </summary>
        private string _Nombre = null;
    }
}
