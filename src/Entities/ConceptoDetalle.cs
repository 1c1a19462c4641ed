/*
 * Pairs a decimal Id with Nombre; NombreTrim trims the name again on each read and throws when
 * Nombre is null.
 */
using System;

namespace Alpha.Contable.Complementos.Entities
{
    public class ConceptoDetalle
    {
        public Decimal Id { get; set; }
        public String Nombre { get; set; }
        public String NombreTrim
        {
            get
            {
                return this.Nombre.Trim();
            }

        }
    }
}
