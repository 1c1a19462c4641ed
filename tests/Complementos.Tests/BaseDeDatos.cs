using Alpha.Contable.Complementos;

namespace Complementos.Tests
{
    /// <summary>
    /// Points the program at the test database that tests/run.sh makes from db/, as Program.Main
    /// does with its first argument.
    /// </summary>
    public static class BaseDeDatos
    {
        public static readonly string Cadena = "Data Source=localhost;Initial Catalog="
            + (System.Environment.GetEnvironmentVariable("COMPLEMENTOS_BD") ?? "complementos_test")
            + ";User ID=complementos;Password=complementos;";

        public static void Conectar()
        {
            Program.CadenaConeccion = Cadena + "Connection Timeout=9000";
            Program.IdEmpresa = 1;
            Program.IdUsuario = 1;
        }
    }
}
