/*
 * Turns enum members into display text and PorcentajeIVA members into decimal rates.
 * GetDescription returns a member's DescriptionAttribute text, or its name when there is none, and
 * GetEnumValuesWithDescription pairs each value of an enum type with that text.
 */
using Alpha.Contable.Complementos.ViewModels;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.ComponentModel;

namespace Alpha.Contable.Complementos
{
    public static class EnumHelper
    {
        public static string GetDescription(Enum value)
        {
            if (value == null)
            {
                throw new ArgumentNullException("value");
            }
            string retString = value.ToString();
            // value must be a single named member. For a combined flags value or an undefined
            // number, ToString yields no field name, GetField returns null and the next line
            // throws.
            FieldInfo info = value.GetType().GetField(retString);
            DescriptionAttribute[] array = (DescriptionAttribute[])info.GetCustomAttributes(typeof(DescriptionAttribute), false);
            if (array != null && array.Length > 0)
            {
                retString = array[0].Description;
            }
            return retString;
        }

        public static IList<KeyValuePair<Enum, string>> GetEnumValuesWithDescription(Type type)
        {
            if (type == null) throw new ArgumentNullException();

            var values = new List<KeyValuePair<Enum, string>>();

            var enumValues = Enum.GetValues(type);
            foreach (Enum enumValue in enumValues)
            {
                values.Add(new KeyValuePair<Enum, string>(enumValue, GetDescription(enumValue)));
            }

            return values;
        }

        /// <summary>
        /// Returns fractions, not percentages: IVA21 gives 0.21M and IVA10 gives 0.105M, so 100
        /// times the result is 21 or 10.5. A member without a case throws
        /// InvalidOperationException.
        /// </summary>
        public static Decimal PorcentajeIVADecimal(PorcentajeIVA iva)
        {
            switch (iva)
            {
                case PorcentajeIVA.IVA0:
                    return 0M;
                case PorcentajeIVA.IVA10:
                    return 0.105M;
                case PorcentajeIVA.IVA21:
                    return 0.21M;
                case PorcentajeIVA.IVA27:
                    return 0.27M;
                case PorcentajeIVA.IVA5:
                    return 0.05M;
                default:
                    throw new InvalidOperationException("no se reconoce el iva");
            }
        }
    }
}
