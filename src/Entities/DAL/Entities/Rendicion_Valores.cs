/*
 * Holds one Rendicion_Valores row as a mutable record of private fields, each exposed by a get/set
 * property that stores exactly what it is given. Numbers start at 0, strings at null and dates at
 * the local time of construction. No property validates or derives anything, and the class has no
 * methods, so fields can be filled in any order.
 */
using System;

namespace Alpha.Contable.Complementos.Entities.DAL.Entities
{
    public class Rendicion_Valores
    {
        //Atributos
        private decimal _Generadorid = 0;
        private decimal _Creadopor = 0;
        private DateTime _Creadoel = DateTime.Now;
        private decimal _Modificadopor = 0;
        private DateTime _Modificadoel = DateTime.Now;

        /// <summary>
        /// _Id_Rendicion_Cabecera is a plain decimal whose unset value is 0; nothing here checks
        /// that it refers to an existing record.
        /// </summary>
        private decimal _Id_Rendicion_Cabecera = 0;
        private string _Forma_Pago = null;
        private decimal _Id_Banco = 0;
        private string _Numero = null;
        private DateTime _Fecha = DateTime.Now;
        /// <summary>
        /// _Importe and _Id_Moneda are independent, so the amount is not converted or rounded when
        /// the currency changes.
        /// </summary>
        private decimal _Importe = 0;
        private decimal _Id_Moneda = 0;
        private string _Observaciones = null;
        /// <summary>
        /// _Conciliado is a short flag that starts at 0, while _F_Conciliacion still starts at the
        /// construction time, so a row with Conciliado 0 carries a date anyway; test Conciliado
        /// rather than the date.
        /// </summary>
        private short _Conciliado = 0;
        private DateTime _F_Conciliacion = DateTime.Now;
        private decimal _IdCuenta_Otras = 0;
        private decimal _gid_Asiento_Ch_Blanco = 0;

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
        public System.DateTime Creadoel
        {
            get { return _Creadoel; }
            set { _Creadoel = value; }
        }
        public decimal Modificadopor
        {
            get { return _Modificadopor; }
            set { _Modificadopor = value; }
        }
        public System.DateTime Modificadoel
        {
            get { return _Modificadoel; }
            set { _Modificadoel = value; }
        }
        public decimal Id_Rendicion_Cabecera
        {
            get { return _Id_Rendicion_Cabecera; }
            set { _Id_Rendicion_Cabecera = value; }
        }
        public string Forma_Pago
        {
            get { return _Forma_Pago; }
            set { _Forma_Pago = value; }
        }
        public decimal Id_Banco
        {
            get { return _Id_Banco; }
            set { _Id_Banco = value; }
        }
        public string Numero
        {
            get { return _Numero; }
            set { _Numero = value; }
        }
        public System.DateTime Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
        }
        public decimal Importe
        {
            get { return _Importe; }
            set { _Importe = value; }
        }
        public decimal Id_Moneda
        {
            get { return _Id_Moneda; }
            set { _Id_Moneda = value; }
        }
        public string Observaciones
        {
            get { return _Observaciones; }
            set { _Observaciones = value; }
        }
        public short Conciliado
        {
            get { return _Conciliado; }
            set { _Conciliado = value; }
        }
        public System.DateTime F_Conciliacion
        {
            get { return _F_Conciliacion; }
            set { _F_Conciliacion = value; }
        }
        public decimal IdCuenta_Otras
        {
            get { return _IdCuenta_Otras; }
            set { _IdCuenta_Otras = value; }
        }
        public decimal gid_Asiento_Ch_Blanco
        {
            get { return _gid_Asiento_Ch_Blanco; }
            set { _gid_Asiento_Ch_Blanco = value; }
        }
    }
}
