/*
 * Describes one ledger account: a decimal key, string id and number, the name, a Sumarizaen
 * string, a level, and decimal links to chapter, division, subdivision, rubro, subrubro, cost
 * centre and three other account ids. It derives from ClaseBase for the new-versus-update flag and
 * overrides ToString, so wherever the object is turned into text it shows the account name. Each
 * construction also runs a field initializer that calls MesesDA.selectAll, so any exception from
 * that call escapes from the constructor.
 */
using System;
using System.Collections.Generic;
using Alpha.Contable.Complementos.DA;

namespace Alpha.Contable.Complementos.Entities
{
    public class Cuentas : ClaseBase
    {
        #region Atributos

        private decimal _Generadorid = 0;

        
		private decimal _Creadopor = 0;

        
		private DateTime _Creadoel = DateTime.Now;

        
		private decimal _Modificadopor = 0;

        
		private DateTime _Modificadoel = DateTime.Now;

        
		private decimal _Id_Empresa = 0;

        
		private decimal _Id_Agente = 0;

        
		private decimal _Id_Rol = 0;

        
		/// <summary>
		/// Cuentaid and CuentaNumero are strings while Generadorid is a decimal, so the numeric key
		/// and the textual account codes are separate values.
		/// </summary>
		private String _Cuentaid = null;

        
		private String _CuentaNombre = null;

        
		private String _CuentaNumero = null;

        
		private String _Sumarizaen = null;

        
		/// <summary>
		/// Imputable is text, not a bool; the class does not restrict which strings it may hold.
		/// </summary>
		private String _Imputable = null;

        
		/// <summary>
		/// Nivel is an int stored as given; nothing here checks it against the hierarchy ids.
		/// </summary>
		private int _Nivel = 0;

        
		/// <summary>
		/// Each hierarchy link is a decimal id that stays at 0 until the caller sets it.
		/// </summary>
		private decimal _IdCapitulo = 0;

        
		private decimal _IdDivision = 0;

        
		private decimal _IdSubDivision = 0;

        
		private decimal _IdRubro = 0;

        
		private decimal _IdSubRubro = 0;

        
		private decimal _IdCentrodeCosto = 0;

        
		private decimal _GIdCuentaAsociada = 0;

        
		private decimal _idCuentaDifCbioPos = 0;

        
		private decimal _idCuentaDifCbioNeg = 0;

        
		private String _Tipo_Cuenta = null;

        #endregion
        /// <summary>
        /// Backing field for esMonetaria; it has no initializer, so esMonetaria is null until set.
        /// </summary>
        private string jx;

        #region Propiedades


        ///<summary>
        ///Generador Id
        ///</summary>
        public decimal Generadorid
        {
            get { return _Generadorid;}
            set { _Generadorid = value;}
        }

        
        ///<summary>
        ///Id
        ///</summary>
        public decimal Creadopor
        {
            get { return _Creadopor;}
            set { _Creadopor = value;}
        }

        
        ///<summary>
        ///Creado el
        ///</summary>
        public DateTime Creadoel
        {
            get { return _Creadoel;}
            set { _Creadoel = value;}
        }

        
        ///<summary>
        ///Id
        ///</summary>
        public decimal Modificadopor
        {
            get { return _Modificadopor;}
            set { _Modificadopor = value;}
        }

        
        ///<summary>
        ///Ult Modificaci&#243;n
        ///</summary>
        public DateTime Modificadoel
        {
            get { return _Modificadoel;}
            set { _Modificadoel = value;}
        }

        
        ///<summary>
        ///IdEmpresa
        ///</summary>
        public decimal Id_Empresa
        {
            get { return _Id_Empresa;}
            set { _Id_Empresa = value;}
        }

        
        ///<summary>
        ///Id
        ///</summary>
        public decimal Id_Agente
        {
            get { return _Id_Agente;}
            set { _Id_Agente = value;}
        }

        
        ///<summary>
        ///Id
        ///</summary>
        public decimal Id_Rol
        {
            get { return _Id_Rol;}
            set { _Id_Rol = value;}
        }

        
        ///<summary>
        ///CuentaId
        ///</summary>
        public String Cuentaid
        {
            get { return _Cuentaid;}
            set { _Cuentaid = value;}
        }

        
        ///<summary>
        ///Nombre de la Cuenta
        ///</summary>
        public String CuentaNombre
        {
            get { return _CuentaNombre;}
            set { _CuentaNombre = value;}
        }

        
        ///<summary>
        ///CuentaNro.
        ///</summary>
        public String CuentaNumero
        {
            get { return _CuentaNumero;}
            set { _CuentaNumero = value;}
        }

        
        ///<summary>
        ///Sumariza En.
        ///</summary>
        public String Sumarizaen
        {
            get { return _Sumarizaen;}
            set { _Sumarizaen = value;}
        }

        
        ///<summary>
        ///Imputable
        ///</summary>
        public String Imputable
        {
            get { return _Imputable;}
            set { _Imputable = value;}
        }

        
        ///<summary>
        ///Nivel
        ///</summary>
        public int Nivel
        {
            get { return _Nivel;}
            set { _Nivel = value;}
        }

        
        ///<summary>
        ///IdCapitulo
        ///</summary>
        public decimal IdCapitulo
        {
            get { return _IdCapitulo;}
            set { _IdCapitulo = value;}
        }

        
        ///<summary>
        ///IdDivision
        ///</summary>
        public decimal IdDivision
        {
            get { return _IdDivision;}
            set { _IdDivision = value;}
        }

        
        ///<summary>
        ///IdSubDivision
        ///</summary>
        public decimal IdSubDivision
        {
            get { return _IdSubDivision;}
            set { _IdSubDivision = value;}
        }

        
        ///<summary>
        ///IdRubro
        ///</summary>
        public decimal IdRubro
        {
            get { return _IdRubro;}
            set { _IdRubro = value;}
        }

        
        ///<summary>
        ///IdSubRubro
        ///</summary>
        public decimal IdSubRubro
        {
            get { return _IdSubRubro;}
            set { _IdSubRubro = value;}
        }

        
        ///<summary>
        ///IdCentrodeCosto
        ///</summary>
        public decimal IdCentrodeCosto
        {
            get { return _IdCentrodeCosto;}
            set { _IdCentrodeCosto = value;}
        }

        
        ///<summary>
        ///IdCuentaAsociada
        ///</summary>
        public decimal GIdCuentaAsociada
        {
            get { return _GIdCuentaAsociada;}
            set { _GIdCuentaAsociada = value;}
        }

        
        ///<summary>
        ///Id
        ///</summary>
        public decimal idCuentaDifCbioPos
        {
            get { return _idCuentaDifCbioPos;}
            set { _idCuentaDifCbioPos = value;}
        }

        
        ///<summary>
        ///Id
        ///</summary>
        public decimal idCuentaDifCbioNeg
        {
            get { return _idCuentaDifCbioNeg;}
            set { _idCuentaDifCbioNeg = value;}
        }

        
        ///<summary>
        ///Tipo_Cuenta
        ///</summary>
        public String Tipo_Cuenta
        {
            get { return _Tipo_Cuenta;}
            set { _Tipo_Cuenta = value;}
        }

        /// <summary>
        /// Expression-bodied accessors over jx; the value is a string, so callers compare text
        /// rather than a bool.
        /// </summary>
        public string esMonetaria { get => jx; set => jx = value; }
        /// <summary>
        /// This initializer runs on every construction, before the constructor body, and stores
        /// whatever list reference MesesDA.selectAll returns for this instance.
        /// </summary>
        List<Meses> meses = MesesDA.selectAll();

        #endregion

        /// <summary>
        /// Returns the name field directly, so an account with no name yields null rather than the
        /// type name.
        /// </summary>
        public override string ToString()
        {
            return _CuentaNombre;
        }
    }
}
