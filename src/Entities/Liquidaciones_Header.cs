/*
 * Holds a header record with company, agent, service unit, date, a sales header link, two entry
 * numbers, state values and free text, with all ids as int. It is the only class here that
 * overrides Equals, making identity depend solely on Generadorid, so lookups such as List.Contains
 * or IndexOf find a header by its id whatever its other values are.
 */
using System;

namespace Alpha.Contable.Complementos.Entities
{
    public class Liquidaciones_Header
    {
        private int _Generadorid = 0;
        public int Generadorid
        {
            get { return _Generadorid; }
            set { _Generadorid = value; }
        }
        /// <summary>
        /// Audit properties here are spelled CreadoPor, CreadoEl, ModificadoPor and ModificadoEl,
        /// unlike the Creadopor spelling on the other entities; code that maps properties by exact
        /// name must use this casing.
        /// </summary>
        private int _CreadoPor = 0;
        public int CreadoPor
        {
            get { return _CreadoPor; }
            set { _CreadoPor = value; }
        }
        private DateTime _CreadoEl = DateTime.Now;
        public DateTime CreadoEl
        {
            get { return _CreadoEl; }
            set { _CreadoEl = value; }
        }
        private int _ModificadoPor = 0;
        public int ModificadoPor
        {
            get { return _ModificadoPor; }
            set { _ModificadoPor = value; }
        }
        private DateTime _ModificadoEl = DateTime.Now;
        public DateTime ModificadoEl
        {
            get { return _ModificadoEl; }
            set { _ModificadoEl = value; }
        }
        private int _Id_Empresa = 0;
        public int Id_Empresa
        {
            get { return _Id_Empresa; }
            set { _Id_Empresa = value; }
        }
        private int _Id_Agente_Asiento = 0;
        public int Id_Agente_Asiento
        {
            get { return _Id_Agente_Asiento; }
            set { _Id_Agente_Asiento = value; }
        }
        private int _Id_Unidad_Servicio = 0;
        public int Id_Unidad_Servicio
        {
            get { return _Id_Unidad_Servicio; }
            set { _Id_Unidad_Servicio = value; }
        }
        private DateTime _Fecha = DateTime.Now;
        public DateTime Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
        }
        private int _Id_Ventas_Header = 0;
        public int Id_Ventas_Header
        {
            get { return _Id_Ventas_Header; }
            set { _Id_Ventas_Header = value; }
        }
        private int _N_AsientoGlobal_Comprobante = 0;
        public int N_AsientoGlobal_Comprobante
        {
            get { return _N_AsientoGlobal_Comprobante; }
            set { _N_AsientoGlobal_Comprobante = value; }
        }
        private int _N_AsientoPort_Comprobante = 0;
        public int N_AsientoPort_Comprobante
        {
            get { return _N_AsientoPort_Comprobante; }
            set { _N_AsientoPort_Comprobante = value; }
        }
        /// <summary>
        /// Estado and Anulada are plain ints that default to 0; no range is enforced here.
        /// </summary>
        private int _Estado = 0;
        public int Estado
        {
            get { return _Estado; }
            set { _Estado = value; }
        }
        private int _Anulada = 0;
        public int Anulada
        {
            get { return _Anulada; }
            set { _Anulada = value; }
        }
        private string _Referencia = string.Empty;
        public string Referencia
        {
            get { return _Referencia; }
            set { _Referencia = value; }
        }
        private string _Observaciones = string.Empty;
        public string Observaciones
        {
            get { return _Observaciones; }
            set { _Observaciones = value; }
        }
        /// <summary>
        /// Returns true only when obj has exactly the same runtime type and an equal Generadorid,
        /// so a subclass instance never equals a base instance. For example, two headers with
        /// Generadorid 5 but different Observaciones are equal, and two newly built headers, both
        /// at 0, are also equal.
        /// </summary>
        public override bool Equals(Object obj)
        {
            if (obj == null || GetType() != obj.GetType())
                return false;

            Liquidaciones_Header a = (Liquidaciones_Header)obj;
            return (this._Generadorid.Equals(a.Generadorid));
        }
    }
}
