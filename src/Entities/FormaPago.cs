/*
 * Pairs a Decimal CODIGO with its NOMBRE text; the upper-case property names are what callers see.
 */
using System;

namespace Alpha.Contable.Complementos.Entities
{
    public class FormaPago
    {
        private Decimal cODIGO;
        private String nOMBRE;

        public decimal CODIGO { get => cODIGO; set => cODIGO = value; }
        public string NOMBRE { get => nOMBRE; set => nOMBRE = value; }
    }
}
