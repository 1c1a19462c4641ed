/*
 * Holds one value record with company, bank, number, date, currency, amount and an A_La_Orden
 * string, plus two parallel triples that record where the value was received and where it was
 * delivered. Each triple is an id, a module id and a voucher id. All are decimal and stay 0 until
 * set, so a record whose Entregado fields are still 0 has no outgoing reference. Estado is a
 * decimal code, and nothing in the class keeps it consistent with the triples.
 */
using System;

namespace Alpha.Contable.Complementos.Entities
{
    public class Valores_en_Cartera
    {
        private decimal _Generadorid = 0;
        public decimal Generadorid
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
        private decimal _Id_Empresa = 0;
        public decimal Id_Empresa
        {
            get { return _Id_Empresa; }
            set { _Id_Empresa = value; }
        }
        /// <summary>
        /// Id_Banco and Id_Moneda are decimal ids with 0 as the unset value; the class does not
        /// check them against any list.
        /// </summary>
        private decimal _Id_Banco = 0;
        public decimal Id_Banco
        {
            get { return _Id_Banco; }
            set { _Id_Banco = value; }
        }
        /// <summary>
        /// Numero is text, so leading zeros and separators are kept as given; for example, 00012
        /// and 12 are different values.
        /// </summary>
        private string _Numero = null;
        public string Numero
        {
            get { return _Numero; }
            set { _Numero = value; }
        }
        private DateTime _Fecha = DateTime.Now;
        public DateTime Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
        }
        private decimal _Id_Moneda = 0;
        public decimal Id_Moneda
        {
            get { return _Id_Moneda; }
            set { _Id_Moneda = value; }
        }
        /// <summary>
        /// Importe carries its own Id_Moneda, so amounts from records in different currencies must
        /// not be summed without conversion.
        /// </summary>
        private decimal _Importe = 0;
        public decimal Importe
        {
            get { return _Importe; }
            set { _Importe = value; }
        }
        private decimal _Id_Recibido = 0;
        public decimal Id_Recibido
        {
            get { return _Id_Recibido; }
            set { _Id_Recibido = value; }
        }
        private decimal _IdModulo_Recibido = 0;
        public decimal IdModulo_Recibido
        {
            get { return _IdModulo_Recibido; }
            set { _IdModulo_Recibido = value; }
        }
        private decimal _Id_Comp_Recibido = 0;
        public decimal Id_Comp_Recibido
        {
            get { return _Id_Comp_Recibido; }
            set { _Id_Comp_Recibido = value; }
        }
        /// <summary>
        /// The Entregado triple mirrors the Recibido triple field for field; assigning one side
        /// never changes the other.
        /// </summary>
        private decimal _Id_Entregado = 0;
        public decimal Id_Entregado
        {
            get { return _Id_Entregado; }
            set { _Id_Entregado = value; }
        }
        private decimal _IdModulo_Entregado = 0;
        public decimal IdModulo_Entregado
        {
            get { return _IdModulo_Entregado; }
            set { _IdModulo_Entregado = value; }
        }
        private decimal _Id_Comp_Entregado = 0;
        public decimal Id_Comp_Entregado
        {
            get { return _Id_Comp_Entregado; }
            set { _Id_Comp_Entregado = value; }
        }
        /// <summary>
        /// Estado is decimal here, unlike the int Estado of Liquidaciones_Header and the string
        /// Estado of prof_ventas_header, so codes cannot be compared across these classes without
        /// conversion.
        /// </summary>
        private decimal _Estado = 0;
        public decimal Estado
        {
            get { return _Estado; }
            set { _Estado = value; }
        }
        private string _A_La_Orden = null;
        public string A_La_Orden
        {
            get { return _A_La_Orden; }
            set { _A_La_Orden = value; }
        }
    }
}
