/*
 * Carries one record that pairs a Carpeta string with a module id, an origin id, an invoice date
 * and invoice notes, plus creator and modifier fields, as a plain property bag with no behaviour.
 */
using System;

namespace Alpha.Contable.Complementos.Entities
{
    public class ConceptosCarpetaFacturacionManual
    {
        /// <summary>
        /// Generadorid is int here while the creator and modifier ids are decimal, so the two kinds
        /// of id cannot be swapped without conversion.
        /// </summary>
        private int _Generadorid = 0;
        public int Generadorid
        {
            get { return _Generadorid; }
            set { _Generadorid = value; }
        }
        private decimal _Creadopor = 0;
        public decimal Creadopor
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
        private decimal _Modificadopor = 0;
        public decimal Modificadopor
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
        private string _Carpeta = null;
        public string Carpeta
        {
            get { return _Carpeta; }
            set { _Carpeta = value; }
        }
        private decimal _IdModulo = 0;
        public decimal IdModulo
        {
            get { return _IdModulo; }
            set { _IdModulo = value; }
        }
        private decimal _IdOrigen = 0;
        public decimal IdOrigen
        {
            get { return _IdOrigen; }
            set { _IdOrigen = value; }
        }
        /// <summary>
        /// FechaFactura starts at construction time like the other dates, so an invoice date that
        /// was never assigned looks the same as one set to the creation instant.
        /// </summary>
        private DateTime _FechaFactura = DateTime.Now;
        public DateTime FechaFactura
        {
            get { return _FechaFactura; }
            set { _FechaFactura = value; }
        }
        private string _FacturaObservaciones = null;
        public string FacturaObservaciones
        {
            get { return _FacturaObservaciones; }
            set { _FacturaObservaciones = value; }
        }
    }
}
