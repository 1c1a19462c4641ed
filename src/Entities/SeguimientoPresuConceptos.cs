/*
 * Describes one concept line of a budget: its own id, the id of the budget it belongs to, the
 * concept text, two decimal values and a status string. All of these are get/set properties with
 * no checks.
 */
namespace Alpha.Contable.Complementos.Entities
{
    /// <summary>
    /// Encapsula una entidad de la tabla SeguimientoPresuConceptos de seguimiento de venta.
    /// </summary>
    public class SeguimientoPresuConceptos
    {
        #region variables de la clase

        private int _Id = 0;
        /// <summary>
        /// IdPresupuesto is an int, the same type as SolicitudFondosHeader.IdPresupuesto.
        /// </summary>
        private int _IdPresupuesto = 0;
        private string _Conceptos = null;
        /// <summary>
        /// ValorP and ValorD are independent. Nothing computes one from the other or from the
        /// budget.
        /// </summary>
        private decimal _ValorP = 0;
        private decimal _ValorD = 0;
        /// <summary>
        /// _Estado starts as an empty string while _Conceptos starts as null. A fresh instance
        /// therefore has a non-null Estado but a null Conceptos.
        /// </summary>
        private string _Estado = "";
        #endregion

        #region Propiedades

        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        public int IdPresupuesto
        {
            get { return _IdPresupuesto; }
            set { _IdPresupuesto = value; }
        }

        public string Conceptos
        {
            get { return _Conceptos; }
            set { _Conceptos = value; }
        }

        public decimal ValorP
        {
            get { return _ValorP; }
            set { _ValorP = value; }
        }

        public decimal ValorD
        {
            get { return _ValorD; }
            set { _ValorD = value; }
        }
        public string Estado
        {
            get { return _Estado; }
            set { _Estado = value; }
        }
        #endregion
    }
}
