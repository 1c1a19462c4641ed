/*
 * Holds one Servicios_Automaticos record as mutable state: private fields behind pass-through
 * properties, with no validation. The first group pairs audit fields with numeric ids and pricing
 * values. The second group holds display strings, a date range and an Estado from the ViewModels
 * namespace, so a single object can carry both the stored ids and their readable names.
 */
using System;
using Alpha.Contable.Complementos.ViewModels;

namespace Alpha.Contable.Complementos.Entities
{
    public class Servicios_Automaticos
    {

        #region PRIVATES

        private decimal _Generadorid = 0;
        private decimal _Creadopor = 0;
        /// <summary>
        /// Creadoel and Modificadoel take DateTime.Now when the instance is built, so an object
        /// that has never been saved already carries its construction time.
        /// </summary>
        private DateTime _Creadoel = DateTime.Now;
        private decimal _Modificadopor = 0;
        private DateTime _Modificadoel = DateTime.Now;

        private decimal _Id_Agente = 0;
        private decimal _Id_Servicio = 0;
        private decimal _Id_Base_Calculo_Servicio = 0;
        /// <summary>
        /// RangSuperior and RangInferior are stored exactly as given, and nothing checks their
        /// order. Setting RangInferior to 500 and RangSuperior to 100 keeps exactly those values.
        /// </summary>
        private decimal _RangSuperior = 0;
        private decimal _RangInferior = 0;
        /// <summary>
        /// Porcentaje is a plain decimal, and this class enforces no scale for it. How a value such
        /// as 5 is applied is left to the code that reads it.
        /// </summary>
        private decimal _Porcentaje = 0;
        /// <summary>
        /// PrecioMinimo and PrecioMaximo (below) are independent fields that both default to 0. No
        /// check keeps the minimum at or below the maximum.
        /// </summary>
        private decimal _PrecioMinimo = 0;
        /// <summary>
        /// Id_Moneda_Precio and Id_Tipo_Cambio are kept apart from the Moneda and TipoCambio
        /// strings further down. Setting an id does not refresh its string, so callers must keep
        /// each pair consistent themselves.
        /// </summary>
        private decimal _Id_Moneda_Precio = 0;
        private decimal _Id_Tipo_Cambio = 0;
        private decimal _IdModeloOperacion = 0;
        private decimal _IdOrden = 0;
        private string _Observaciones = null;
        private decimal _PrecioMaximo = 0;

        /// <summary>
        /// The fields from here down have no initializers. The strings start null, FechaDesde and
        /// FechaHasta start at DateTime.MinValue rather than at the current time, and _Estado takes
        /// its type's default.
        /// </summary>
        private string _NombreServicio;
        private string _BaseCalculo;
        private string _Moneda;
        private string _TipoCambio;
        private string _ModeloOperacion;
        private DateTime _FechaDesde;
        private DateTime _FechaHasta;
        private Estado _Estado;

        #endregion

        #region PUBLICS

        public decimal Generadorid
        {
            get { return _Generadorid; }
            set { _Generadorid = value; }
        }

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

        public decimal Id_Agente
        {
            get { return _Id_Agente; }
            set { _Id_Agente = value; }
        }

        public decimal Id_Servicio
        {
            get { return _Id_Servicio; }
            set { _Id_Servicio = value; }
        }

        public decimal Id_Base_Calculo_Servicio
        {
            get { return _Id_Base_Calculo_Servicio; }
            set { _Id_Base_Calculo_Servicio = value; }
        }

        public decimal RangSuperior
        {
            get { return _RangSuperior; }
            set { _RangSuperior = value; }
        }

        public decimal RangInferior
        {
            get { return _RangInferior; }
            set { _RangInferior = value; }
        }

        public decimal Porcentaje
        {
            get { return _Porcentaje; }
            set { _Porcentaje = value; }
        }

        public decimal PrecioMinimo
        {
            get { return _PrecioMinimo; }
            set { _PrecioMinimo = value; }
        }

        public decimal Id_Moneda_Precio
        {
            get { return _Id_Moneda_Precio; }
            set { _Id_Moneda_Precio = value; }
        }

        public decimal Id_Tipo_Cambio
        {
            get { return _Id_Tipo_Cambio; }
            set { _Id_Tipo_Cambio = value; }
        }

        public decimal IdModeloOperacion
        {
            get { return _IdModeloOperacion; }
            set { _IdModeloOperacion = value; }
        }

        public decimal IdOrden
        {
            get { return _IdOrden; }
            set { _IdOrden = value; }
        }

        public string Observaciones
        {
            get { return _Observaciones; }
            set { _Observaciones = value; }
        }

        public decimal PrecioMaximo
        {
            get { return _PrecioMaximo; }
            set { _PrecioMaximo = value; }
        }

        public string NombreServicio
        {
            get { return _NombreServicio; }
            set { _NombreServicio = value; }
        }

        public string BaseCalculo
        {
            get { return _BaseCalculo; }
            set { _BaseCalculo = value; }
        }

        public string Moneda
        {
            get { return _Moneda; }
            set { _Moneda = value; }
        }

        public string TipoCambio
        {
            get { return _TipoCambio; }
            set { _TipoCambio = value; }
        }

        public string ModeloOperacion
        {
            get { return _ModeloOperacion; }
            set { _ModeloOperacion = value; }
        }

        public DateTime FechaDesde
        {
            get { return _FechaDesde; }
            set { _FechaDesde = value; }
        }

        public DateTime FechaHasta
        {
            get { return _FechaHasta; }
            set { _FechaHasta = value; }
        }

        public Estado Estado
        {
            get { return _Estado; }
            set { _Estado = value; }
        }
        #endregion
    }
}
