/*
 * Holds one ChequePropioDisponible record as plain settable properties over private fields, with
 * no behavior beyond storage.
 */
namespace Alpha.Contable.Complementos.Entities
{
    public class ChequePropioDisponible
    {
        /// <summary>
        /// Only Chequera and IdBanco are numbers; Numero and the other fields are free text, so
        /// Numero keeps any leading zeros and no value is checked against the others.
        /// </summary>
        private int chequera;
        private int idBanco;
        private string banco;
        private string numero;
        private string formaPago;
        private string estado;
        private string detalle;

        public int Chequera { get => chequera; set => chequera = value; }
        public int IdBanco { get => idBanco; set => idBanco = value; }
        public string Banco { get => banco; set => banco = value; }
        public string Numero { get => numero; set => numero = value; }
        public string FormaPago { get => formaPago; set => formaPago = value; }
        public string Estado { get => estado; set => estado = value; }
        public string Detalle { get => detalle; set => detalle = value; }
    }
}
