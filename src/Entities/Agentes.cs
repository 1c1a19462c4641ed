/*
 * Plain data holder for an agent record, with no validation or behavior. Each public property
 * reads and writes exactly one private backing field. Numeric fields default to zero, both dates
 * to the time the object is built, and the strings to null except Otros_Datos, which starts empty.
 */
using System;

namespace Alpha.Contable.Complementos.Entities
{
    /// <summary>
    /// Nothing here checks ranges, formats or required values, so any value is accepted and must be
    /// validated by whoever fills or saves the object.
    /// </summary>
    public class Agentes
    {        
        /// <summary>
        /// Stays 0 until a caller sets it; the class does not give 0 any meaning of its own.
        /// </summary>
        public decimal Generadorid
        {
            get { return _Generadorid; }
            set { _Generadorid = value; }
        }

        /// <summary>
        /// Audit fields; Creadoel and Modificadoel default to the construction time, not to the
        /// time of saving.
        /// </summary>
        public decimal Creadopor
        {
            get { return _Creadopor; }
            set { _Creadopor = value; }
        }

        public DateTime Creadoel
        {
            get { return _Creadoel; }
            set { _Creadoel = value; }
        }

        public decimal Modificadopor
        {
            get { return _Modificadopor; }
            set { _Modificadopor = value; }
        }

        public DateTime Modificadoel
        {
            get { return _Modificadoel; }
            set { _Modificadoel = value; }
        }

        /// <summary>
        /// Decimal like the other numeric identifiers here, so the code is not limited to int
        /// range.
        /// </summary>
        public decimal Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        public string Tipo
        {
            get { return _Tipo; }
            set { _Tipo = value; }
        }

        public string Direccion
        {
            get { return _Direccion; }
            set { _Direccion = value; }
        }

        public string Ciudad
        {
            get { return _Ciudad; }
            set { _Ciudad = value; }
        }

        /// <summary>
        /// The Id_ properties hold decimal keys with a default of 0; the class neither checks nor
        /// looks them up.
        /// </summary>
        public decimal Id_Provincia
        {
            get { return _Id_Provincia; }
            set { _Id_Provincia = value; }
        }

        public string Codigo_Postal
        {
            get { return _Codigo_Postal; }
            set { _Codigo_Postal = value; }
        }

        public decimal Id_Pais
        {
            get { return _Id_Pais; }
            set { _Id_Pais = value; }
        }

        public string Telefonos
        {
            get { return _Telefonos; }
            set { _Telefonos = value; }
        }

        public string Faxes
        {
            get { return _Faxes; }
            set { _Faxes = value; }
        }

        public string Celulares
        {
            get { return _Celulares; }
            set { _Celulares = value; }
        }

        public string Mails
        {
            get { return _Mails; }
            set { _Mails = value; }
        }

        public string WebPage
        {
            get { return _WebPage; }
            set { _WebPage = value; }
        }

        public string Otros_Datos
        {
            get { return _Otros_Datos; }
            set { _Otros_Datos = value; }
        }

        public decimal Id_Documento
        {
            get { return _Id_Documento; }
            set { _Id_Documento = value; }
        }

        public string Documento_Numero
        {
            get { return _Documento_Numero; }
            set { _Documento_Numero = value; }
        }

        public decimal Id_CondIVA
        {
            get { return _Id_CondIVA; }
            set { _Id_CondIVA = value; }
        }

        public decimal Id_Cond_Vta
        {
            get { return _Id_Cond_Vta; }
            set { _Id_Cond_Vta = value; }
        }

        public decimal Id_Cond_Comercial
        {
            get { return _Id_Cond_Comercial; }
            set { _Id_Cond_Comercial = value; }
        }

        /// <summary>
        /// Free-text codes that default to null, so readers must handle a missing value.
        /// </summary>
        public string Cod_Centro_TE_SRA
        {
            get { return _Cod_Centro_TE_SRA; }
            set { _Cod_Centro_TE_SRA = value; }
        }

        public string Cod_IETS
        {
            get { return _Cod_IETS; }
            set { _Cod_IETS = value; }
        }

        public string Cod_Centro_TE_SENASA
        {
            get { return _Cod_Centro_TE_SENASA; }
            set { _Cod_Centro_TE_SENASA = value; }
        }

        public string Cod_Banco_Semen_SRA
        {
            get { return _Cod_Banco_Semen_SRA; }
            set { _Cod_Banco_Semen_SRA = value; }
        }

        public string Cod_Banco_Semen_SENASA
        {
            get { return _Cod_Banco_Semen_SENASA; }
            set { _Cod_Banco_Semen_SENASA = value; }
        }

        public string Cod_Centro_IA
        {
            get { return _Cod_Centro_IA; }
            set { _Cod_Centro_IA = value; }
        }

        public string Cod_CABIA
        {
            get { return _Cod_CABIA; }
            set { _Cod_CABIA = value; }
        }

        public string IB_Situacion
        {
            get { return _IB_Situacion; }
            set { _IB_Situacion = value; }
        }

        public string Jurisdiccion
        {
            get { return _Jurisdiccion; }
            set { _Jurisdiccion = value; }
        }

        /// <summary>
        /// Decimal with a default of 0; any meaning of the value is outside this class.
        /// </summary>
        public decimal InsRg830
        {
            get { return _InsRg830; }
            set { _InsRg830 = value; }
        }

        public decimal Id_Regimen_IG
        {
            get { return _Id_Regimen_IG; }
            set { _Id_Regimen_IG = value; }
        }

        public decimal Id_Servicio_Fijo
        {
            get { return _Id_Servicio_Fijo; }
            set { _Id_Servicio_Fijo = value; }
        }

        /// <summary>
        /// Prices and percentages are not range-checked, so negative or very large values are kept
        /// as given.
        /// </summary>
        public decimal Precio_Servicio_Fijo
        {
            get { return _Precio_Servicio_Fijo; }
            set { _Precio_Servicio_Fijo = value; }
        }

        public decimal Id_Servicio_Calculado
        {
            get { return _Id_Servicio_Calculado; }
            set { _Id_Servicio_Calculado = value; }
        }

        public decimal Porcentaje_Servicio_Calculado
        {
            get { return _Porcentaje_Servicio_Calculado; }
            set { _Porcentaje_Servicio_Calculado = value; }
        }

        public decimal Tipo_Calculo_Servicio_Calculado
        {
            get { return _Tipo_Calculo_Servicio_Calculado; }
            set { _Tipo_Calculo_Servicio_Calculado = value; }
        }

        public decimal Modo_Rendicion_Terceros
        {
            get { return _Modo_Rendicion_Terceros; }
            set { _Modo_Rendicion_Terceros = value; }
        }

        public decimal Id_Servicio_Fijo_B
        {
            get { return _Id_Servicio_Fijo_B; }
            set { _Id_Servicio_Fijo_B = value; }
        }

        public decimal Precio_Servicio_Fijo_B
        {
            get { return _Precio_Servicio_Fijo_B; }
            set { _Precio_Servicio_Fijo_B = value; }
        }

        public decimal Id_Moneda_Precio_Minimo
        {
            get { return _Id_Moneda_Precio_Minimo; }
            set { _Id_Moneda_Precio_Minimo = value; }
        }

        public decimal Id_Cliente_Alpha
        {
            get { return _Id_Cliente_Alpha; }
            set { _Id_Cliente_Alpha = value; }
        }

        public decimal Id_CLiente_Externo
        {
            get { return _Id_CLiente_Externo; }
            set { _Id_CLiente_Externo = value; }
        }

        public decimal NroCliente_DelCliente
        {
            get { return _NroCliente_DelCliente; }
            set { _NroCliente_DelCliente = value; }
        }

        /// <summary>
        /// A string rather than a bool, defaulting to null, so neither an active nor an inactive
        /// value is set on a new object.
        /// </summary>
        public string EstadoActivoSN
        {
            get { return _EstadoActivoSN; }
            set { _EstadoActivoSN = value; }
        }

        /// <summary>
        /// The only int property among the numeric ones, defaulting to 0.
        /// </summary>
        public int EsProveedorTerceros
        {
            get { return _EsProveedorTerceros; }
            set { _EsProveedorTerceros = value; }
        }

        public decimal IdServicioNoGravadoDefecto
        {
            get { return _IdServicioNoGravadoDefecto; }
            set { _IdServicioNoGravadoDefecto = value; }
        }


        #region Campos

        /// <summary>
        /// Backing fields grouped by topic; each initializer sets the default that a new object
        /// exposes.
        /// </summary>
        private decimal _Generadorid = 0;
        private decimal _Creadopor = 0;
        /// <summary>
        /// DateTime.Now is evaluated once per instance, at construction.
        /// </summary>
        private DateTime _Creadoel = System.DateTime.Now;
        private decimal _Modificadopor = 0;
        private DateTime _Modificadoel = System.DateTime.Now;

        private decimal _Codigo = 0;
        private string _Nombre = null;
        private string _Tipo = null;
        private string _Direccion = null;
        private string _Ciudad = null;
        private decimal _Id_Provincia = 0;
        private string _Codigo_Postal = null;
        private decimal _Id_Pais = 0;

        private string _Telefonos = null;
        private string _Faxes = null;
        private string _Celulares = null;
        private string _Mails = null;
        private string _WebPage = null;
        /// <summary>
        /// Otros_Datos starts as an empty string, while every other string field starts as null.
        /// </summary>
        private string _Otros_Datos = "";

        private decimal _Id_Documento = 0;
        private string _Documento_Numero = null;
        private decimal _Id_CondIVA = 0;
        private decimal _Id_Cond_Vta = 0;
        private decimal _Id_Cond_Comercial = 0;

        private string _Cod_Centro_TE_SRA = null;
        private string _Cod_IETS = null;
        private string _Cod_Centro_TE_SENASA = null;
        private string _Cod_Banco_Semen_SRA = null;
        private string _Cod_Banco_Semen_SENASA = null;
        private string _Cod_Centro_IA = null;
        private string _Cod_CABIA = null;

        private string _IB_Situacion = null;
        private string _Jurisdiccion = null;
        private decimal _InsRg830 = 0;
        private decimal _Id_Regimen_IG = 0;
        private decimal _Id_Servicio_Fijo = 0;
        private decimal _Precio_Servicio_Fijo = 0;
        private decimal _Id_Servicio_Calculado = 0;
        private decimal _Porcentaje_Servicio_Calculado = 0;
        private decimal _Tipo_Calculo_Servicio_Calculado = 0;
        private decimal _Modo_Rendicion_Terceros = 0;
        private decimal _Id_Servicio_Fijo_B = 0;
        private decimal _Precio_Servicio_Fijo_B = 0;
        private decimal _Id_Moneda_Precio_Minimo = 0;

        private decimal _Id_Cliente_Alpha = 0;
        private decimal _Id_CLiente_Externo = 0;
        private decimal _NroCliente_DelCliente = 0;

        private string _EstadoActivoSN = null;

        /// <summary>
        /// Stays 0 until set; no member of the class reads it except its property.
        /// </summary>
        private int _EsProveedorTerceros = 0;
        private decimal _IdServicioNoGravadoDefecto = 0;

        #endregion

    }
}
