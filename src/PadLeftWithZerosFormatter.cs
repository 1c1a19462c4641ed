using System;
using System.Globalization;

namespace Alpha.Contable.Complementos
{
    /// <summary>
    /// Shows a number with zeros on its left up to the width its format string gives ("4" for a
    /// branch, "8" for a voucher number): 12 with "8" shows as 00000012. Other text is shown as is.
    /// </summary>
    public class PadLeftWithZerosFormatter : IFormatProvider, ICustomFormatter
    {
        public object GetFormat(Type formatType)
        {
            return formatType == typeof(ICustomFormatter) ? this : null;
        }

        public string Format(string format, object arg, IFormatProvider formatProvider)
        {
            string texto = Convert.ToString(arg, CultureInfo.CurrentCulture);
            int ancho;
            if (arg == null || !int.TryParse(format, out ancho) || !decimal.TryParse(texto, out decimal numero))
                return texto;
            return decimal.Truncate(numero).ToString(CultureInfo.InvariantCulture).PadLeft(ancho, '0');
        }
    }
}
