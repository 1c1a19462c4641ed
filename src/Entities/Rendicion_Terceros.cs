/*
 * Holds one Rendicion_Terceros row as a mutable record of private fields behind get/set properties
 * that store exactly what they receive. Defaults are 0 for numbers, null for strings and the
 * construction time for the two dates. Nothing validates, links or computes values, so fields can
 * be set in any order.
 */
using System;

namespace Alpha.Contable.Complementos.Entities
{
    public class Rendicion_Terceros
    {
        //Atributos
        private int _generadorid = 0;
        private decimal _Creadopor = 0;
        private DateTime _Creadoel = DateTime.Now;
        private decimal _Modificadopor = 0;
        private DateTime _Modificadoel = DateTime.Now;

        private decimal _Id_Rendicion_Cabecera = 0;
        private decimal _Id_Cliente = 0;
        /// <summary>
        /// _Tipo is free text with a null default, and no set of allowed values is enforced here.
        /// </summary>
        private string _Tipo = null;
        private decimal _Id_Concepto = 0;
        /// <summary>
        /// _Id_Carpeta and _Carpeta_Numero are stored separately, one as a decimal and one as a
        /// string, and this class does not keep them in step.
        /// </summary>
        private decimal _Id_Carpeta = 0;
        private string _Carpeta_Numero = null;
        private decimal _Cantidad = 0;
        private decimal _Precio = 0;
        /// <summary>
        /// _Total is not computed from _Cantidad and _Precio: with Cantidad 3 and Precio 10, Total
        /// stays 0 until a caller assigns 30 or any other value.
        /// </summary>
        private decimal _Total = 0;
        private string _Observaciones = null;
        /// <summary>
        /// _Id_Ventas_Header and _Id_Comp_Header can both be non-zero at once; nothing here makes
        /// them exclusive.
        /// </summary>
        private decimal _Id_Ventas_Header = 0;
        private decimal _Id_Comp_Header = 0;
        private decimal _gid_Asiento = 0;

        public int generadorid
        {
            get { return _generadorid; }
            set { _generadorid = value; }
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
        public decimal Id_Cliente
        {
            get { return _Id_Cliente; }
            set { _Id_Cliente = value; }
        }
        public string Tipo
        {
            get { return _Tipo; }
            set { _Tipo = value; }
        }
        public decimal Id_Concepto
        {
            get { return _Id_Concepto; }
            set { _Id_Concepto = value; }
        }
        public decimal Id_Carpeta
        {
            get { return _Id_Carpeta; }
            set { _Id_Carpeta = value; }
        }
        public string Carpeta_Numero
        {
            get { return _Carpeta_Numero; }
            set { _Carpeta_Numero = value; }
        }
        public decimal Cantidad
        {
            get { return _Cantidad; }
            set { _Cantidad = value; }
        }
        public decimal Precio
        {
            get { return _Precio; }
            set { _Precio = value; }
        }
        public decimal Total
        {
            get { return _Total; }
            set { _Total = value; }
        }
        public string Observaciones
        {
            get { return _Observaciones; }
            set { _Observaciones = value; }
        }
        public decimal Id_Ventas_Header
        {
            get { return _Id_Ventas_Header; }
            set { _Id_Ventas_Header = value; }
        }
        public decimal Id_Comp_Header
        {
            get { return _Id_Comp_Header; }
            set { _Id_Comp_Header = value; }
        }
        public decimal gid_Asiento
        {
            get { return _gid_Asiento; }
            set { _gid_Asiento = value; }
        }
    }
}
