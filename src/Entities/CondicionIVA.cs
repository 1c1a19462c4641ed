/*
 * Pairs a Decimal Id with its Condicion text; both start as 0 and null.
 */
using System;

namespace Alpha.Contable.Complementos.Entities
{
    public class CondicionIVA
    {
        private Decimal id;
        private String condicion;

        public decimal Id { get => id; set => id = value; }
        public string Condicion { get => condicion; set => condicion = value; }
    }
}
