using System.Linq;

namespace Alpha.Util
{
    public static class Validation
    {
        /// <summary>
        /// A CUIT or CUIL: eleven digits (dashes allowed) whose last one is the check digit of the
        /// first ten, weighted 5,4,3,2,7,6,5,4,3,2 modulo 11.
        /// </summary>
        public static bool isValidCuit(string cuit)
        {
            string digitos = (cuit ?? "").Replace("-", "").Trim();
            if (digitos.Length != 11 || !digitos.All(char.IsDigit))
                return false;

            int[] pesos = { 5, 4, 3, 2, 7, 6, 5, 4, 3, 2 };
            int suma = 0;
            for (int i = 0; i < 10; i++)
                suma += (digitos[i] - '0') * pesos[i];

            int verificador = 11 - suma % 11;
            if (verificador == 11) verificador = 0;
            // A remainder of 1 leaves no valid check digit.
            if (verificador == 10) return false;
            return verificador == digitos[10] - '0';
        }
    }
}
