/*
 * Holds one AnticipoCuentaYOrden record as a plain mutable object: every public property reads and
 * writes its own private field, with no checks, conversions or derived values.
 */
using System;

namespace Alpha.Contable.Complementos.Entities
{
    public class AnticipoCuentaYOrden
    {
        private int generadorId;
        private int idAgente;
        private DateTime fecha;
        private string carpeta;
        private string refExterna;
        private decimal importe;
        private TipoAnticipoCuentaYOrden tipo;
        /// <summary>
        /// Saldo and Cancelar are stored independently of Importe; nothing here recomputes or
        /// bounds them, so keeping the three consistent is up to whoever sets them.
        /// </summary>
        private decimal saldo;
        private decimal cancelar;
        private int creadoPor;
        /// <summary>
        /// No constructor or initializer runs, so an unset CreadoEl or ModificadoEl reads
        /// DateTime.MinValue and the numbers read zero, unlike Bancos, whose audit dates start at
        /// DateTime.Now.
        /// </summary>
        private DateTime creadoEl;
        private int modificadoPor;
        private DateTime modificadoEl;
        private string nombreCliente;

        public int GeneradorId { get => generadorId; set => generadorId = value; }
        public int IdAgente { get => idAgente; set => idAgente = value; }
        public DateTime Fecha { get => fecha; set => fecha = value; }
        public string Carpeta { get => carpeta; set => carpeta = value; }
        public string RefExterna { get => refExterna; set => refExterna = value; }
        public decimal Importe { get => importe; set => importe = value; }
        public TipoAnticipoCuentaYOrden Tipo { get => tipo; set => tipo = value; }
        public decimal Saldo { get => saldo; set => saldo = value; }
        public decimal Cancelar { get => cancelar; set => cancelar = value; }
        public int CreadoPor { get => creadoPor; set => creadoPor = value; }
        public DateTime CreadoEl { get => creadoEl; set => creadoEl = value; }
        public int ModificadoPor { get => modificadoPor; set => modificadoPor = value; }
        public DateTime ModificadoEl { get => modificadoEl; set => modificadoEl = value; }
        public string NombreCliente { get => nombreCliente; set => nombreCliente = value; }
    }
}
