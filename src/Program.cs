/*
 * Entry point: a named mutex lets only one instance run, then the command-line arguments supply
 * the connection string, company id, user id, user name and an optional branch, which are kept in
 * static fields read by the rest of the program. Main also derives a second connection string
 * aimed at another catalog and, depending on whether the user name is numeric, opens one of two
 * main forms.
 */
using System;
using System.Windows.Forms;
using System.Threading;


using Alpha.Contable.Complementos.Entities;
using Alpha.Contable.Complementos.DA;
using System.Net.Sockets;



namespace Alpha.Contable.Complementos
{
    static class Program

    {
        /// <summary>
        /// Set once in Main from args[0]; General opens every connection from it.
        /// </summary>
        public static string CadenaConeccion = "";

        public static string CadenaConeccionSeguimiento = "";
	    
        public static int IdEmpresa = 1;
        public static int IdUsuario = 1;
        public static int Sucursal = 2;

        public static int DecimalesPrecioFactura = 2;

        public static string NombreUsuario = "-";
        public static string NombreEmpresa = "-";

        public static bool UsaSeguimiento = false;
        public static bool UsaModulosPrueba = false;
        /// <summary>
        /// Null until Main loads it after the company check; General.ComprobarAccesoAutorizado
        /// dereferences it.
        /// </summary>
        public static Parametros Parametros = null;

        public static string UsuarioCadena = "DB_USER_PLACEHOLDER";
        public static string PasswordCadena = "DB_PASSWORD_PLACEHOLDER";

        public static string Cuit = "";

        [STAThread]
        static void Main(string[] args)
        {
            bool ok;
            //prevenir múltiples instancias
            Mutex m = new Mutex(true, "ContableComplementos", out ok);
            if (ok)
            {
                // Expected order: connection string, company id, user id, user name, then an
                // optional branch.
                if (args.Length >= 4)
                {
                    Console.WriteLine(args.Length);
                
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);

                    // The timeout key is appended with no separator, so args[0] must end in a
                    // semicolon for it to parse as its own key.
                    string cadenaConeccion = args[0] + "Connection Timeout=9000";

                    CadenaConeccion = cadenaConeccion;

                    // Splitting on both separators gives alternating keys and values: Data
                    // Source=s;Initial Catalog=Db;User ID=u becomes Data Source, s, Initial
                    // Catalog, Db, User ID, u.
                    string[] cadenaSplit = CadenaConeccion.Split(new char[] { ';', '=' });

                    int idempresa = Convert.ToInt32(args[1]);

                    IdEmpresa = idempresa;

                    Empresas empresa = EmpresasDA.selectById(idempresa);

                    if (empresa == null)
                    {
                        MessageBox.Show("Error Empresa No Encontrada");
                        return;
                    }

                    Parametros = ParametrosDA.Sel();


                    NombreEmpresa = empresa.Nombre;



                    int j = 0;
                    foreach (string parametro in cadenaSplit)
                    {
                        // j is advanced first, so cadenaSplit[j] is the value that follows the
                        // current key.
                        j++;
                        if (parametro.ToLower() == "initial catalog")
                        {
                            // The break means User ID and Password are captured only when they
                            // come before Initial Catalog in the string.
                            CadenaConeccionSeguimiento = CadenaConeccion.Replace(cadenaSplit[j - 1] + "=" + cadenaSplit[j], cadenaSplit[j - 1] + "=AlphaSeguimiento");
                            break;
                        }

                        if (parametro.ToLower() == "user id")
                        {
                            UsuarioCadena = cadenaSplit[j];
                        }

                        if (parametro.ToLower() == "password")
                        {
                            PasswordCadena = cadenaSplit[j];
                        }
                    }

                    int iduser = Convert.ToInt32(args[2]);
                    IdUsuario = iduser;

                    string nombreuser = Convert.ToString(args[3]);
                    NombreUsuario = nombreuser;

                    int valor = 0;

                    // Sucursal keeps its default of 2 when no fifth argument is given; int.Parse
                    // throws on a non-numeric value.
                    if(args.Length >= 5)
                        Sucursal = int.Parse(args[4]);

                    // A numeric user name opens frmCancelacionesItems with that number; anything
                    // else opens frmMain.
                    var result = int.TryParse(nombreuser, out valor);

                    if (result == false)

                        Application.Run(new frmMain(cadenaConeccion));
                    else
                        Application.Run(new frmCancelacionesItems(valor));

				    m.ReleaseMutex();
                }
                else
                {
                    MessageBox.Show("No se recibieron correctamente los parametros.", "Complementos", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    
                }
            }
            else
            {
                MessageBox.Show("La aplicacion ya esta iniciada", "¡Atención!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }

    /// <summary>
    /// Module, operation and voucher ids shared across forms; General filters voucher types and
    /// operations by Id_Modulo.
    /// </summary>
    static class Seguridad
    {
        public static int Id_Modulo = 0;
        public static int Id_Operacion = 0;
        public static int Id_Comprobante = 0;
        public static TipoAccesoFormulario Id_TipoAccesoFormulario = new TipoAccesoFormulario();
    }
}
