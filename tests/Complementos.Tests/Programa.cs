using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Alpha.Contable.Complementos;

namespace Complementos.Tests
{
    /// <summary>
    /// Starts the program through Program.Main with the arguments the main accounting program
    /// passes, on a thread of its own, and gives back its main window.
    /// </summary>
    public static class Programa
    {
        public static frmMain Arrancar()
        {
            BaseDeDatos.Conectar();
            string[] argumentos = { BaseDeDatos.Cadena, "1", "1", "admin" };
            var hilo = new Thread(() => typeof(Program).Assembly.EntryPoint.Invoke(null, new object[] { argumentos }));
            hilo.SetApartmentState(ApartmentState.STA);
            hilo.IsBackground = true;
            hilo.Start();
            for (int i = 0; i < 600; i++)
            {
                frmMain principal = Application.OpenForms.OfType<frmMain>().FirstOrDefault();
                if (principal != null && principal.IsHandleCreated && principal.Visible)
                {
                    Ui.En(principal, () => { });
                    return principal;
                }
                Thread.Sleep(100);
            }
            throw new TimeoutException("frmMain no se abrió");
        }

        public static void Cerrar(frmMain principal)
        {
            principal.Invoke((MethodInvoker)principal.Close);
        }
    }
}
