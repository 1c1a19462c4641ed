/*
 * Carries one link between an account identifier and a cost-centre id, together with a percentage
 * and an entry type. The values are plain get/set properties with no checks, and unlike some
 * sibling entities the class does not derive from ClaseBase.
 */
using System;
using Alpha.Util;

namespace Alpha.Contable.Complementos.Entities
{
    /// <summary>
    /// Encapsula una entidad de la tabla de  Relacion de Cuentas Contables con Centro de Costos de Contable.
    /// </summary>
    public class RelacionCuentasCentrodeCostos
    {
        #region Campos
        private int _Generadorid = 0;
        /// <summary>
        /// The audit users are decimals starting at 0, so 0 cannot be told apart from a value never
        /// assigned.
        /// </summary>
        private decimal _Creadopor = 0;
        /// <summary>
        /// Creadoel and Modificadoel take DateTime.Now at construction, so an unsaved instance
        /// shows its own creation time.
        /// </summary>
        private DateTime _Creadoel = DateTime.Now;
        private decimal _Modificadopor = 0;
        private DateTime _Modificadoel = DateTime.Now;
        /// <summary>
        /// Cuentaid is the only key held as a string. It starts null, while the numeric keys start
        /// at 0.
        /// </summary>
        private string _Cuentaid = null;
        private int _IdCentrodeCosto = 0;
        /// <summary>
        /// TipoIngreso is a short, so any value assigned to it must fit in -32768 to 32767.
        /// </summary>
        private short _TipoIngreso = 0;
        /// <summary>
        /// Porcentaje is stored exactly as given. No range such as 0 to 100 is enforced, and
        /// nothing here sums the percentages across rows.
        /// </summary>
        private decimal _Porcentaje = 0;

        #endregion Campos

        #region Propiedades
        public int Generadorid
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
        public string Cuentaid
        {
            get { return _Cuentaid; }
            set { _Cuentaid = value; }
        }
        public int IdCentrodeCosto
        {
            get { return _IdCentrodeCosto; }
            set { _IdCentrodeCosto = value; }
        }
        public short TipoIngreso
        {
            get { return _TipoIngreso; }
            set { _TipoIngreso = value; }
        }
        public decimal Porcentaje
        {
            get { return _Porcentaje; }
            set { _Porcentaje = value; }
        }

        #endregion Propiedades
    }
}
