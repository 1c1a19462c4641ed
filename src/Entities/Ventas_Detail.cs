/*
 * Holds one line of a sale as mutable state and derives two read-only amounts from it. Most
 * properties pass straight through to private fields. SubTotal and Total are recomputed from the
 * current field values on every read and are never stored, so they change as soon as Precio,
 * Cantidad or any tax field does.
 */
using Alpha.Contable.Complementos.ViewModels;

namespace Alpha.Contable.Complementos.Entities
{
    public class Ventas_Detail
    {

        #region PRIVATE

        /// <summary>
        /// None of these fields has an initializer, so numbers start at 0 and strings at null, and
        /// the Total of a new instance is 0.
        /// </summary>
        private decimal _Generadorid;
        private decimal _IdVentasHeader;
        private string _Tipo;
        private decimal _IdProdServ;
        private decimal _Precio;
        private decimal _Cantidad;
        private decimal _IVA;
        private decimal _IVAPerc;
        private decimal _IIBBPerc;
        private decimal _IGPerc;
        private string _Seccion;
        private decimal _IdSeccion;
        private string _Detalle;
        private int _IdCliente;
        private string _Observaciones;
        private decimal _PrecioDolares;
        private string _Carpeta;
        private Estado _Estado;

        #endregion

        #region PUBLIC

        public decimal Generadorid
        {
            get { return _Generadorid; }
            set { _Generadorid = value; }
        }

        public decimal IdVentasHeader
        {
            get { return _IdVentasHeader; }
            set { _IdVentasHeader = value; }
        }

        public string Tipo
        {
            get { return _Tipo; }
            set { _Tipo = value; }
        }

        public decimal IdProdServ
        {
            get { return _IdProdServ; }
            set { _IdProdServ = value; }
        }

        public decimal Precio
        {
            get { return _Precio; }
            set { _Precio = value; }
        }

        public decimal Cantidad
        {
            get { return _Cantidad; }
            set { _Cantidad = value; }
        }

        /// <summary>
        /// SubTotal multiplies Precio by Cantidad, so 100 × 3 gives 300. A negative Cantidad gives
        /// a negative subtotal, and a product beyond decimal's range throws OverflowException.
        /// </summary>
        public decimal SubTotal
        {
            get { return Precio * Cantidad; }
        }

        public decimal IVA
        {
            get { return _IVA; }
            set { _IVA = value; }
        }

        public decimal IVAPerc
        {
            get { return _IVAPerc; }
            set { _IVAPerc = value; }
        }

        public decimal IIBBPerc
        {
            get { return _IIBBPerc; }
            set { _IIBBPerc = value; }
        }

        public decimal IGPerc
        {
            get { return _IGPerc; }
            set { _IGPerc = value; }
        }

        /// <summary>
        /// Total adds the four tax fields to SubTotal as amounts, not as rates. With SubTotal 300,
        /// IVA 63, IVAPerc 0, IIBBPerc 9 and IGPerc 6 it returns 378, so those fields must already
        /// hold computed amounts.
        /// </summary>
        public decimal Total
        {
            get { return SubTotal + IVA + IVAPerc + IIBBPerc + IGPerc; }
        }

        public string Seccion
        {
            get { return _Seccion; }
            set { _Seccion = value; }
        }

        public decimal IdSeccion
        {
            get { return _IdSeccion; }
            set { _IdSeccion = value; }
        }

        public string Detalle
        {
            get { return _Detalle; }
            set { _Detalle = value; }
        }

        public int IdCliente
        {
            get { return _IdCliente; }
            set { _IdCliente = value; }
        }

        public string Observaciones
        {
            get { return _Observaciones; }
            set { _Observaciones = value; }
        }

        /// <summary>
        /// PrecioDolares is stored apart from Precio and takes no part in SubTotal or Total.
        /// </summary>
        public decimal PrecioDolares
        {
            get { return _PrecioDolares; }
            set { _PrecioDolares = value; }
        }

        public string Carpeta
        {
            get { return _Carpeta; }
            set { _Carpeta = value; }
        }

        public Estado Estado
        {
            get { return _Estado; }
            set { _Estado = value; }
        }
        #endregion
    }
}
