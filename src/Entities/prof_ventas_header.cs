/*
 * Holds a header with an int id, Carpeta, IDN_DESPACHO, voucher number and date, notes and a text
 * Estado. Its int Generadorid has the same type as Liquidaciones_Detail.Id_prof_ventas_Header, and
 * its strings default to null.
 */
using System;

namespace Alpha.Contable.Complementos.Entities
{
    public class prof_ventas_header
    {
        private int _Generadorid = 0;
        public int Generadorid
        {
            get { return _Generadorid; }
            set { _Generadorid = value; }
        }
        private string _Carpeta = null;
        public string Carpeta
        {
            get { return _Carpeta; }
            set { _Carpeta = value; }
        }
        private string _IDN_DESPACHO = null;
        public string IDN_DESPACHO
        {
            get { return _IDN_DESPACHO; }
            set { _IDN_DESPACHO = value; }
        }
        /// <summary>
        /// N_Comprobante is int here but decimal in CobranzasHeader, so copying between them needs
        /// a conversion, and values beyond the int range cannot be held here.
        /// </summary>
        private int _N_Comprobante = 0;
        public int N_Comprobante
        {
            get { return _N_Comprobante; }
            set { _N_Comprobante = value; }
        }
        private DateTime _F_Comprobante = DateTime.Now;
        public DateTime F_Comprobante
        {
            get { return _F_Comprobante; }
            set { _F_Comprobante = value; }
        }
        private string _Observaciones = null;
        public string Observaciones
        {
            get { return _Observaciones; }
            set { _Observaciones = value; }
        }
        private string _Estado = null;
        public string Estado
        {
            get { return _Estado; }
            set { _Estado = value; }
        }


    }
}
