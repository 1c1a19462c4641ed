/*
 * Pairs a bank account's decimal id with its name; ToString returns the name, so the object shows
 * as its name when turned into text.
 */
using System;

namespace Alpha.Contable.Complementos.Entities
{
    public class CuentasBancarias
    {
        private decimal _generadorid = 0;

        private String _CuentaNombre = null;

        public decimal generadorid
        {
            get { return _generadorid;}
            set { _generadorid = value;}
        }

        public string CuentaNombre
        {
            get { return _CuentaNombre;}
            set { _CuentaNombre = value;}
        }

        public override string ToString()
        {
            // Returns null when no name has been set.
            return _CuentaNombre;
        }
    }
}
