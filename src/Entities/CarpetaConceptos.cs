/*
 * Carries one concept line for a folder: client, folder, origin, concept, total, invoice and
 * source document data, several nullable dates and two observation texts. Every property is a
 * plain wrapper over a private field, and Clone returns a copy made with MemberwiseClone.
 */
namespace Alpha.Contable.Complementos.Entities
{
    using System;

    /// <summary>
    /// Implements ICloneable so a caller can copy an entry and change the copy without touching the
    /// original.
    /// </summary>
    public class CarpetaConceptos: ICloneable
    {
        private string _Cliente=null;
        public string Cliente
        {
            get
            {
                return this._Cliente;
            }
            set
            {
                this._Cliente = value;
            }
        }

        private string _Carpeta=null;
        public string Carpeta
        {
            get
            {
                return _Carpeta;
            }
            set
            {
                _Carpeta = value;
            }
        }

        private string _Origen=null;
        public string Origen
        {
            get
            {
                return _Origen;
            }
            set
            {
                _Origen = value;
            }
        }

        /// <summary>
        /// The dates are nullable, so a missing date stays null instead of becoming
        /// DateTime.MinValue or the current time.
        /// </summary>
        private DateTime? _FechaIngresoComprobante=null;
        public DateTime? FechaIngresoComprobante
        {
            get
            {
                return _FechaIngresoComprobante;
            }
            set
            {
                _FechaIngresoComprobante = value;
            }
        }

        private string _Concepto=null;
        public string Concepto
        {
            get
            {
                return _Concepto;
            }
            set
            {
                _Concepto = value;
            }
        }

        private DateTime? _FechaConceptoComprobante=null;
        public DateTime? FechaConceptoComprobante
        {
            get
            {
                return _FechaConceptoComprobante;
            }
            set
            {
                _FechaConceptoComprobante = value;
            }
        }

        /// <summary>
        /// Total starts at 0 and is decimal, so amounts keep exact decimal digits.
        /// </summary>
        private decimal _Total=0;
        public decimal Total
        {
            get
            {
                return _Total;
            }
            set
            {
                _Total = value;
            }
        }

        private string _Comprobante=null;
        public string Comprobante
        {
            get
            {
                return _Comprobante;
            }
            set
            {
                _Comprobante = value;
            }
        }

        private DateTime? _FechaFacturado=null;
        public DateTime? FechaFacturado
        {
            get
            {
                return _FechaFacturado;
            }
            set
            {
                _FechaFacturado = value;
            }
        }

        private string _Observaciones = null;
        public string Observaciones
        {
            get
            {
                return _Observaciones;
            }
            set
            {
                _Observaciones = value;
            }
        }

        private string _ComprobanteOrigen=null;
        public string ComprobanteOrigen
        {
            get
            {
                return _ComprobanteOrigen;
            }
            set
            {
                _ComprobanteOrigen = value;
            }
        }

        private DateTime? _FechaComprobanteOrigen=null;
        public DateTime? FechaComprobanteOrigen
        {
            get
            {
                return _FechaComprobanteOrigen;
            }
            set
            {
                _FechaComprobanteOrigen = value;
            }
        }


        /// <summary>
        /// Both origin ids are plain ints defaulting to 0, so an unset origin reads as 0 rather
        /// than null.
        /// </summary>
        private int _Id_Modulo_Origen = 0;
        public int Id_Modulo_Origen
        {
            get
            {
                return this._Id_Modulo_Origen;
            }
            set
            {
                this._Id_Modulo_Origen = value;
            }
        }


        private int _Id_Origen = 0;
        public int Id_Origen
        {
            get
            {
                return _Id_Origen;
            }

            set
            {
                _Id_Origen = value;
            }
        }

        /// <summary>
        /// FacturacionManual is an int starting at 0; the class puts no limit on the values it may
        /// take.
        /// </summary>
        private int _FacturacionManual = 0;
        public int FacturacionManual
        {
            get
            {
                return _FacturacionManual;
            }
            set
            {
                _FacturacionManual = value;
            }
        }

        private string _FacturaObservaciones = null;
        public string FacturaObservaciones
        {
            get
            {
                return _FacturaObservaciones;
            }

            set
            {
                _FacturaObservaciones = value;
            }
        }

        /// <summary>
        /// MemberwiseClone makes a shallow copy, but every field here is a string, decimal, int or
        /// nullable DateTime, so the copy shares no mutable state: setting Total or Carpeta on the
        /// clone leaves the original unchanged. The result is typed object and must be cast back to
        /// CarpetaConceptos.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
