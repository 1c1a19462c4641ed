/*
 * Plain data holder: six private fields, each exposed through a get/set property with no
 * validation or change notification, so any value, including a null string, is stored as given.
 */
using System;

namespace Alpha.Contable.Complementos.ViewModels
{
    public class AdelantoImpago
    {
        private decimal id;
        private DateTime fechaVencimiento;
        private string nombreComprobante;
        private string numeroComprobante;
        private decimal total;
        private string carpeta;

        // PROPIEDADES
        public decimal Id
        {
            get { return id; }
            set { id = value; }
        }
        /// <summary>
        /// DateTime is a value type, so an unset FechaVencimiento reads as DateTime.MinValue.
        /// </summary>
        public DateTime FechaVencimiento
        {
            get { return fechaVencimiento; }
            set { fechaVencimiento = value; }
        }
        public string NombreComprobante
        {
            get { return nombreComprobante; }
            set { nombreComprobante = value; }
        }
        public string NumeroComprobante
        {
            get { return numeroComprobante; }
            set { numeroComprobante = value; }
        }
        public decimal Total
        {
            get { return total; }
            set { total = value; }
        }
        public string Carpeta
        {
            get { return carpeta; }
            set { carpeta = value; }
        }
    }
}
