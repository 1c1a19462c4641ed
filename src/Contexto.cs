/*
 * Starts the application. If no CONTABLE data-access config file exists under Program Files, it
 * asks the user to pick a profile and stores it. It then reads the CONTABLE connection data. A SQL
 * Server connection string is stored in Program.CadenaConeccion and opens the login form.
 * Otherwise, or on any exception, it shows an error and ends the message loop once it is idle.
 */
namespace Alpha.Contable.Complementos
{
    using Alpha.DamNet;
    using Alpha.Persistence.PojoBO;
    using Alpha.Persistence.PojoBOFactory;
    using System.IO;
    using System;

    internal class Contexto : System.Windows.Forms.ApplicationContext
    {
        internal Contexto()
        {
            try
            {
                DamNetMain damNet = new DamNetMain();

                // Inicio la configuracion con los datos de la entidad CONTABLE
                // Si no exite el archivo pregunto el perfil a ingresar
                if (!File.Exists(Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles), @"Alpha 2000\" + "DataAccessConfigContable.ini")))
                {
                    // The same profile data feeds the choices in frmPerfiles and supplies the
                    // Default used when no profile is picked.
                    DatosPerfiles datosPerfiles = damNet.getDatosPerfiles("CONTABLE");
                    Alpha.Contable.Complementos.Formularios.frmPerfiles frmP = new Alpha.Contable.Complementos.Formularios.frmPerfiles(datosPerfiles);

                    frmP.ShowDialog();
                    // A null or empty selected path falls back to datosPerfiles.Default.
                    if (System.String.IsNullOrEmpty(frmP.PathPerfilSeleccionado))
                    {
                        System.Windows.Forms.MessageBox.Show("No se seleccionó ningun perfil. Se ingresara con el perfil por defecto");
                        damNet.setPerfilActual(datosPerfiles.Default, "CONTABLE");
                    }
                    else
                    {
                        // Grabo el archivo DataAccessConfig con el path del perfil seleccionado
                        damNet.setPerfilActual(frmP.PathPerfilSeleccionado, "CONTABLE");
                    }
                }

                // Read after setPerfilActual, so any profile set above is in place before the
                // connection data is fetched.
                DatosConexionNet cadenaConexion = damNet.getDatosConexion("CONTABLE");

                // Only a non-null SQLSERVER connection continues; null or any other type takes the
                // error path.
                if (cadenaConexion != null && cadenaConexion.Tipo == Tipos.SQLSERVER)
                {
                    Program.CadenaConeccion = cadenaConexion.ConnectionStringNet;
                    // The login form is shown without blocking and is not set as MainForm, so the
                    // constructor returns and the loop keeps running.
                    new Alpha.Contable.Complementos.Formularios.frmLogin().Show();
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("No se encontro la cadena de conexion para Sql Server en la entidad CONTABLE", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    // ExitThread is deferred to the first Idle event because the message loop has
                    // not started while the constructor runs.
                    System.Windows.Forms.Application.Idle += SalirAlIniciarLoop;
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Error critico al iniciar aplicacion: " + ex.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                System.Windows.Forms.Application.Idle += SalirAlIniciarLoop;
            }
        }

        // Ends the message loop once it is running, so the subscriber to ThreadExit exists.
        private void SalirAlIniciarLoop(object sender, EventArgs e)
        {
            // Unsubscribing first stops later Idle events from calling ExitThread again.
            System.Windows.Forms.Application.Idle -= SalirAlIniciarLoop;
            ExitThread();
        }
    }
}
