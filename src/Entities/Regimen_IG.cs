/*
 * Holds one row of the regime table as a mutable set of values. Each property reads and writes its
 * own private field with no validation, conversion or change tracking, so a value changes only
 * when a caller assigns it. Apart from deriving from ClaseBase, the class has no behaviour of its
 * own.
 */
using System;
using Alpha.Util;

namespace Alpha.Contable.Complementos.Entities
{
    /// <summary>
    /// Encapsula una entidad de la tabla de  Regimenes de Ganancias de Contable.
    /// </summary>
    public class Regimen_IG : ClaseBase
    {
        #region Campos
        private decimal _Generadorid = 0;
        /// <summary>
        /// Creadopor and Modificadopor are strings here. The audit-user fields in the other
        /// entities of this namespace are decimals, so mapping code cannot treat them the same way.
        /// </summary>
        private string _Creadopor = null;
        /// <summary>
        /// Each DateTime field is set from DateTime.Now when the instance is constructed. A new
        /// object therefore carries the local time of its own creation, not DateTime.MinValue,
        /// until a caller overwrites it.
        /// </summary>
        private DateTime _Creadoel = DateTime.Now;
        private string _Modificadopor = null;
        private DateTime _Modificadoel = DateTime.Now;
        /// <summary>
        /// String fields start as null, so callers reading Codigo or Descripcion on a fresh
        /// instance must handle null.
        /// </summary>
        private string _Codigo = null;
        private string _Descripcion = null;
        /// <summary>
        /// The two rates and ImporteNoSujetoRet are stored exactly as assigned. Nothing here
        /// applies one to an amount or checks their range.
        /// </summary>
        private decimal _AlicuotaInsC = 0;
        private decimal _AlicuotaNoIns = 0;
        /// <summary>
        /// VigenciaDesde and VigenciaHasta both default to the same construction instant. A fresh
        /// instance therefore has a zero-length validity range, and nothing here checks that Desde
        /// is not after Hasta.
        /// </summary>
        private DateTime _VigenciaDesde = DateTime.Now;
        private DateTime _VigenciaHasta = DateTime.Now;
        private decimal _ImporteNoSujetoRet = 0;
        #endregion Campos

        #region Propiedades
        public decimal Generadorid
        {
            get { return _Generadorid; }
            set { _Generadorid = value; }
        }
        public string Creadopor
        {
            get { return _Creadopor; }
            set { _Creadopor = value; }
        }
        public DateTime Creadoel
        {
            get { return _Creadoel; }
            set { _Creadoel = value; }
        }
        public string Modificadopor
        {
            get { return _Modificadopor; }
            set { _Modificadopor = value; }
        }
        public DateTime Modificadoel
        {
            get { return _Modificadoel; }
            set { _Modificadoel = value; }
        }
        public string Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }
        public decimal AlicuotaInsC
        {
            get { return _AlicuotaInsC; }
            set { _AlicuotaInsC = value; }
        }
        public decimal AlicuotaNoIns
        {
            get { return _AlicuotaNoIns; }
            set { _AlicuotaNoIns = value; }
        }
        public DateTime VigenciaDesde
        {
            get { return _VigenciaDesde; }
            set { _VigenciaDesde = value; }
        }
        public DateTime VigenciaHasta
        {
            get { return _VigenciaHasta; }
            set { _VigenciaHasta = value; }
        }
        public decimal ImporteNoSujetoRet
        {
            get { return _ImporteNoSujetoRet; }
            set { _ImporteNoSujetoRet = value; }
        }

        #endregion Propiedades
    }
}
