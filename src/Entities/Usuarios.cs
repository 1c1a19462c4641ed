/*
 * Holds one user record as a plain data object derived from ClaseBase: ids for the user and its
 * group, a name, a smart id string, a password string with its expiry date, and the same creation
 * and modification audit fields as SubRubro. Every property passes straight through to a private
 * field without checks, so any rules on these values must live in the code that fills or reads the
 * object.
 */
using System;
using Alpha.Util;


namespace Alpha.Contable.Complementos.Entities
{
public     class Usuarios : ClaseBase
    {
        #region Getter / Setter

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
        public decimal Usuarioid
        {
            get { return _Usuarioid; }
            set { _Usuarioid = value; }
        }
        public decimal Grupoid
        {
            get { return _Grupoid; }
            set { _Grupoid = value; }
        }
        public string UsuarioNombre
        {
            get { return _UsuarioNombre; }
            set { _UsuarioNombre = value; }
        }
        public string UsuarioSmartID
        {
            get { return _UsuarioSmartID; }
            set { _UsuarioSmartID = value; }
        }
        public string UsuarioPassord
        {
            get { return _UsuarioPassord; }
            set { _UsuarioPassord = value; }
        }
        /// <summary>
        /// Defaults to the construction instant, so a new object whose expiry is never assigned
        /// already reads as expiring at that moment.
        /// </summary>
        public DateTime VencimientoPassword
        {
            get { return _VencimientoPassword; }
            set { _VencimientoPassword = value; }
        }
        #endregion
        #region Declarations

        private decimal _Generadorid = 0;
        private decimal _Creadopor = 0;
        private DateTime _Creadoel = DateTime.Now;
        private decimal _Modificadopor = 0;
        private DateTime _Modificadoel = DateTime.Now;
        private decimal _Usuarioid = 0;
        /// <summary>
        /// Grupoid defaults to 0 like every decimal id here, and nothing in this class ties it to
        /// an existing group.
        /// </summary>
        private decimal _Grupoid = 0;
        private string _UsuarioNombre = (string)null;
        private string _UsuarioSmartID = (string)null;
        private string _UsuarioPassord = (string)null;
        private DateTime _VencimientoPassword = DateTime.Now;
        #endregion
    }
}
