/*
 * Holds one Rendicion_Valores record as plain mutable state. Each property reads or writes its own
 * private backing field, with no validation, conversion or change tracking, so whatever a caller
 * assigns is what later readers get. The starting values come from the field initializers, which
 * run once for each new instance before any property is set.
 */
using System;

namespace Alpha.Contable.Complementos.Entities
{
    public class Rendicion_Valores
    {
        #region PRIVATE FIELDS

        /// <summary>
        /// Generadorid is declared int, unlike the decimal id fields beside it. A decimal key
        /// therefore has to be cast on assignment, and casting a value outside int's range throws
        /// OverflowException.
        /// </summary>
        private int _Generadorid = 0;
        private decimal _Creadopor = 0;
        /// <summary>
        /// All four DateTime fields start at DateTime.Now, which is read separately as each
        /// initializer runs. A new instance therefore carries its construction time in Creadoel,
        /// Modificadoel, Fecha and F_Conciliacion rather than DateTime.MinValue, and the four can
        /// differ by a few ticks.
        /// </summary>
        private DateTime _Creadoel = DateTime.Now;
        private decimal _Modificadopor = 0;
        private DateTime _Modificadoel = DateTime.Now;
        private decimal _Id_Rendicion_Cabecera = 0;
        /// <summary>
        /// Forma_Pago, Numero and Observaciones start as null, not as empty strings, so readers
        /// must handle null until a value is assigned.
        /// </summary>
        private string _Forma_Pago = null;
        private decimal _Id_Banco = 0;
        private string _Numero = null;
        private DateTime _Fecha = DateTime.Now;
        private decimal _Importe = 0;
        private decimal _Id_Moneda = 0;
        private string _Observaciones = null;
        /// <summary>
        /// Conciliado starts at 0 while F_Conciliacion still receives the construction time, so
        /// F_Conciliacion holds a date whatever Conciliado says. Nothing here ties the two
        /// together, and a caller that sets one has to set the other itself.
        /// </summary>
        private short _Conciliado = 0;
        private DateTime _F_Conciliacion = DateTime.Now;
        private decimal _IdCuenta_Otras = 0;
        private decimal _gid_Asiento_Ch_Blanco = 0;

        #endregion
        public int Generadorid
        {
            get
            {
                return _Generadorid;
            }
            set
            {
                _Generadorid = value;
            }
        }

        public decimal Creadopor
        {
            get
            {
                return _Creadopor;
            }
            set
            {
                _Creadopor = value;
            }
        }

        public DateTime Creadoel
        {
            get
            {
                return _Creadoel;
            }
            set
            {
                _Creadoel = value;
            }
        }

        public decimal Modificadopor
        {
            get
            {
                return _Modificadopor;
            }
            set
            {
                _Modificadopor = value;
            }
        }

        public DateTime Modificadoel
        {
            get
            {
                return _Modificadoel;
            }
            set
            {
                _Modificadoel = value;
            }
        }

        public decimal Id_Rendicion_Cabecera
        {
            get
            {
                return _Id_Rendicion_Cabecera;
            }
            set
            {
                _Id_Rendicion_Cabecera = value;
            }
        }

        public string Forma_Pago
        {
            get
            {
                return _Forma_Pago;
            }
            set
            {
                _Forma_Pago = value;
            }
        }

        public decimal Id_Banco
        {
            get
            {
                return _Id_Banco;
            }
            set
            {
                _Id_Banco = value;
            }
        }

        public string Numero
        {
            get
            {
                return _Numero;
            }
            set
            {
                _Numero = value;
            }
        }

        public DateTime Fecha
        {
            get
            {
                return _Fecha;
            }
            set
            {
                _Fecha = value;
            }
        }

        /// <summary>
        /// Importe and Id_Moneda are independent fields, and the amount carries no currency of its
        /// own, so code that copies the amount must copy the pair together.
        /// </summary>
        public decimal Importe
        {
            get
            {
                return _Importe;
            }
            set
            {
                _Importe = value;
            }
        }

        public decimal Id_Moneda
        {
            get
            {
                return _Id_Moneda;
            }
            set
            {
                _Id_Moneda = value;
            }
        }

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

        public short Conciliado
        {
            get
            {
                return _Conciliado;
            }
            set
            {
                _Conciliado = value;
            }
        }

        public DateTime F_Conciliacion
        {
            get
            {
                return _F_Conciliacion;
            }
            set
            {
                _F_Conciliacion = value;
            }
        }

        public decimal IdCuenta_Otras
        {
            get
            {
                return _IdCuenta_Otras;
            }
            set
            {
                _IdCuenta_Otras = value;
            }
        }

        public decimal gid_Asiento_Ch_Blanco
        {
            get
            {
                return _gid_Asiento_Ch_Blanco;
            }
            set
            {
                _gid_Asiento_Ch_Blanco = value;
            }
        }
    }
}
