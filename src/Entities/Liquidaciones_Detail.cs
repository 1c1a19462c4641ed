/*
 * Represents one detail line that links a Liquidaciones_Header to a prof_ventas_header through
 * their int ids, together with Despacho and Carpeta strings and audit fields. Unlike several other
 * entities here, its strings default to empty instead of null.
 */
using System;

namespace Alpha.Contable.Complementos.Entities
{
    public class Liquidaciones_Detail
    {
        private int _Generadorid = 0;
        public int Generadorid
        {
            get { return _Generadorid; }
            set { _Generadorid = value; }
        }
        private int _Creadopor = 0;
        public int Creadopor
        {
            get { return _Creadopor; }
            set { _Creadopor = value; }
        }
        private DateTime _Creadoel = DateTime.Now;
        public DateTime Creadoel
        {
            get { return _Creadoel; }
            set { _Creadoel = value; }
        }
        private int _Modificadopor = 0;
        public int Modificadopor
        {
            get { return _Modificadopor; }
            set { _Modificadopor = value; }
        }
        private DateTime _Modificadoel = DateTime.Now;
        public DateTime Modificadoel
        {
            get { return _Modificadoel; }
            set { _Modificadoel = value; }
        }
        /// <summary>
        /// Both link fields are int, matching the int Generadorid of Liquidaciones_Header and
        /// prof_ventas_header; they stay 0 until assigned, and nothing here checks that the
        /// referenced records exist.
        /// </summary>
        private int _Id_Liquidaciones_Header = 0;
        public int Id_Liquidaciones_Header
        {
            get { return _Id_Liquidaciones_Header; }
            set { _Id_Liquidaciones_Header = value; }
        }
        private int _Id_prof_ventas_Header = 0;
        public int Id_prof_ventas_Header
        {
            get { return _Id_prof_ventas_Header; }
            set { _Id_prof_ventas_Header = value; }
        }
        /// <summary>
        /// A Despacho or Carpeta that was never set reads as an empty string, not null.
        /// </summary>
        private string _Despacho = string.Empty;
        public string Despacho
        {
            get { return _Despacho; }
            set { _Despacho = value; }
        }
        private string _Carpeta = string.Empty;
        public string Carpeta
        {
            get { return _Carpeta; }
            set { _Carpeta = value; }
        }
    }
}
