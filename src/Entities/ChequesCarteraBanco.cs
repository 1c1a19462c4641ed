/*
 * Holds one ChequesCarteraBanco record as a plain mutable object whose properties pass straight
 * through to private fields.
 */
using System;

namespace Alpha.Contable.Complementos.Entities
{
    public class ChequesCarteraBanco
    {
        private int generadorId;
        private string numero;
        private decimal importe;
        private DateTime fecha;
        /// <summary>
        /// IdBanco and Banco are both stored and nothing keeps them in step; Moneda is free text,
        /// so Importe carries no currency rule here, and an unset Fecha reads DateTime.MinValue.
        /// </summary>
        private int idBanco;
        private string banco;
        private string recibo;
        private string recibido;
        private string moneda;

        public int GeneradorId { get => generadorId; set => generadorId = value; }
        public string Numero { get => numero; set => numero = value; }
        public decimal Importe { get => importe; set => importe = value; }
        public DateTime Fecha { get => fecha; set => fecha = value; }
        public int IdBanco { get => idBanco; set => idBanco = value; }
        public string Banco { get => banco; set => banco = value; }
        public string Recibo { get => recibo; set => recibo = value; }
        public string Recibido { get => recibido; set => recibido = value; }
        public string Moneda { get => moneda; set => moneda = value; }
    }
}
