/*
 * Holds one row of service data as a plain object with no logic beyond storage. Each field has a
 * get/set property that stores what it is given, with no validation, and ToString returns the
 * service name. Decimal fields start at zero, most strings at null, and both timestamps at the
 * moment the object is constructed. Because defaults are zero or null, a caller filling the object
 * from a data source must set every field it needs; any field left alone keeps its default.
 */
namespace Alpha.Contable.Complementos
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    using System.Security.Cryptography.X509Certificates;

    /// <summary>
    /// Entidad para la tabla Servicios
    /// </summary>

    public class Servicios
    {
        private decimal _Generadorid = new decimal(0);
        private decimal _Creadopor = new decimal(0);
        /// <summary>
        /// Creadoel and Modificadoel both read the local clock when the object is created, so a new
        /// object carries near-identical times in both until a caller overwrites them.
        /// </summary>
        private DateTime _Creadoel = System.DateTime.Now;
        private decimal _Modificadopor = new decimal(0);
        private DateTime _Modificadoel = System.DateTime.Now;
        private decimal _Codigo = new decimal(0);
        private string _Servicio = null;
        private decimal _Id_Unidad_Servicio = new decimal(0);
        private decimal _Id_Tipo_Servicio = new decimal(0);
        private decimal _Id_Programa = new decimal(0);
        /// <summary>
        /// Aplicable_a and Sexo are free text with no allowed values enforced here.
        /// </summary>
        private string _Aplicable_a = null;
        private decimal _Id_Raza = new decimal(0);
        private string _Sexo = null;
        private decimal _Id_Estado = new decimal(0);
        private decimal _Id_Destino = new decimal(0);
        /// <summary>
        /// Edad_Desde and Edad_Hasta are stored independently; nothing keeps the lower bound at or
        /// below the upper one, and both start at zero.
        /// </summary>
        private decimal _Edad_Desde = new decimal(0);
        private decimal _Edad_Hasta = new decimal(0);
        /// <summary>
        /// The two sale-price fields and the two base-unit fields are separate values; nothing here
        /// derives one from another or keeps them consistent.
        /// </summary>
        private decimal _PVenta_UC_Cli = new decimal(0);
        private decimal _PVenta_UC_Serv = new decimal(0);
        private string _Unidad_PVenta = null;
        /// <summary>
        /// Observaciones is the only string here that starts empty rather than null, so reading it
        /// on a new object gives "" instead of null.
        /// </summary>
        private string _Observaciones = "";
        private decimal _Id_MonedaBase = new decimal(0);
        private decimal _Unidades_PrBase_CLI = new decimal(0);
        private decimal _Unidades_PrBase_US = new decimal(0);
        private decimal _Id_Cuenta_Compra = new decimal(0);
        private decimal _Id_Cuenta_Venta = new decimal(0);
        private decimal _Servicio_Para = new decimal(0);
        private decimal _Id_Seccion = new decimal(0);
        public decimal Generadorid { get => _Generadorid; set => _Generadorid = value; }
        public decimal Creadopor { get => _Creadopor; set => _Creadopor = value; }
        public DateTime Creadoel { get => _Creadoel; set => _Creadoel = value; }
        public decimal Modificadopor { get => _Modificadopor; set => _Modificadopor = value; }
        public DateTime Modificadoel { get => _Modificadoel; set => _Modificadoel = value; }
        public decimal Codigo { get => _Codigo; set => _Codigo = value; }
        public string Servicio { get => _Servicio; set => _Servicio = value; }
        public decimal Id_Unidad_Servicio { get => _Id_Unidad_Servicio; set => _Id_Unidad_Servicio = value; }
        public decimal Id_Tipo_Servicio { get => _Id_Tipo_Servicio; set => _Id_Tipo_Servicio = value; }
        public decimal Id_Programa { get => _Id_Programa; set => _Id_Programa = value; }
        public string Aplicable_a { get => _Aplicable_a; set => _Aplicable_a = value; }
        public decimal Id_Raza { get => _Id_Raza; set => _Id_Raza = value; }
        public string Sexo { get => _Sexo; set => _Sexo = value; }
        public decimal Id_Estado { get => _Id_Estado; set => _Id_Estado = value; }
        public decimal Id_Destino { get => _Id_Destino; set => _Id_Destino = value; }
        public decimal Edad_Desde { get => _Edad_Desde; set => _Edad_Desde = value; }
        public decimal Edad_Hasta { get => _Edad_Hasta; set => _Edad_Hasta = value; }
        public decimal PVenta_UC_Cli { get => _PVenta_UC_Cli; set => _PVenta_UC_Cli = value; }
        public decimal PVenta_UC_Serv { get => _PVenta_UC_Serv; set => _PVenta_UC_Serv = value; }
        public string Unidad_PVenta { get => _Unidad_PVenta; set => _Unidad_PVenta = value; }
        public string Observaciones { get => _Observaciones; set => _Observaciones = value; }
        public decimal Id_MonedaBase { get => _Id_MonedaBase; set => _Id_MonedaBase = value; }
        public decimal Unidades_PrBase_CLI { get => _Unidades_PrBase_CLI; set => _Unidades_PrBase_CLI = value; }
        public decimal Unidades_PrBase_US { get => _Unidades_PrBase_US; set => _Unidades_PrBase_US = value; }
        public decimal Id_Cuenta_Compra { get => _Id_Cuenta_Compra; set => _Id_Cuenta_Compra = value; }
        public decimal Id_Cuenta_Venta { get => _Id_Cuenta_Venta; set => _Id_Cuenta_Venta = value; }
        public decimal Servicio_Para { get => _Servicio_Para; set => _Servicio_Para = value; }
        public decimal Id_Seccion { get => _Id_Seccion; set => _Id_Seccion = value; }

        /// <summary>
        /// _Rubro has no initializer, so it holds null by default like the other unset strings, and
        /// it sits apart from the other fields.
        /// </summary>
        private string _Rubro;

        public string Rubro { get => _Rubro; set => _Rubro = value; }
        /// <summary>
        /// Returns the Servicio text, which is null on a new object until that property is set.
        /// </summary>
        public override string ToString()
        {
            return _Servicio;
        }

    }
}
