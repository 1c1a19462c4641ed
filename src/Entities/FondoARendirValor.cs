using Alpha.Contable.Complementos.ViewModels;
using System;

namespace Alpha.Contable.Complementos.Entities
{
    /// <summary>
    /// Holds one FondoARendirValor record as plain properties over private fields, with no logic of
    /// its own.
    /// </summary>
    public class FondoARendirValor
    {
        private decimal _generadorid;
        private decimal idHeader;
        private String formaPago;
        private decimal idBanco;
        private String banco;
        /// <summary>
        /// IdNumero is the only nullable field, so it can hold no value at all and reads null until
        /// set, while Numero keeps its text separately.
        /// </summary>
        private Nullable<int> idNumero;
        private String numero;
        private DateTime fecha;
        private decimal importe;
        /// <summary>
        /// Importe and ImporteEstimado are stored separately; nothing here compares them or derives
        /// one from the other.
        /// </summary>
        private decimal importeEstimado;
        private Estado estado;
        public decimal generadorid { get => _generadorid; set => _generadorid = value; }
        public decimal IdHeader { get => idHeader; set => idHeader = value; }
        public string FormaPago { get => formaPago; set => formaPago = value; }
        public decimal IdBanco { get => idBanco; set => idBanco = value; }
        public string Banco { get => banco; set => banco = value; }
        /// <summary>
        /// Nullable&lt;int&gt; and int? are the same type, so the field and property match exactly.
        /// </summary>
        public int? IdNumero { get => idNumero; set => idNumero = value; }
        public string Numero { get => numero; set => numero = value; }
        public DateTime Fecha { get => fecha; set => fecha = value; }
        public decimal Importe { get => importe; set => importe = value; }
        public decimal ImporteEstimado { get => importeEstimado; set => importeEstimado = value; }
        public Estado Estado { get => estado; set => estado = value; }
    }
}
