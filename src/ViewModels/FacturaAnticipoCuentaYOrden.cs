/*
 * Plain data holder of five fields behind get/set properties with no validation or change
 * notification.
 */
using System;

namespace Alpha.Contable.Complementos.ViewModels
{
    public class FacturaAnticipoCuentaYOrden
    {
        /// <summary>
        /// Letra, Sucursal and Numero are strings, so leading zeros in a branch or document number
        /// are kept as given.
        /// </summary>
        private string letra;
        private string sucursal;
        private string numero;
        private DateTime fecha;
        private decimal cancelado;

        // PROPIEDADES
        public string Letra
        {
            get { return letra; }
            set { letra = value; }
        }
        public string Sucursal
        {
            get { return sucursal; }
            set { sucursal = value; }
        }
        public string Numero
        {
            get { return numero; }
            set { numero = value; }
        }
        public DateTime Fecha
        {
            get { return fecha; }
            set { fecha = value; }
        }
        public decimal Cancelado
        {
            get { return cancelado; }
            set { cancelado = value; }
        }
    }
}
