using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Alpha.Contable.Complementos;
using Alpha.Contable.Complementos.DA;

namespace Complementos.Tests
{
    /// <summary>
    /// Starts the program through Program.Main with the arguments the main accounting program
    /// passes, on the tests' UI thread, and gives back its main window.
    /// </summary>
    public static class Programa
    {
        private static ManualResetEvent terminado = new ManualResetEvent(true);

        /// <summary>Gives null when Main ends without its main window (a check of the start showed its message).</summary>
        public static frmMain Arrancar(string empresa = "1")
        {
            BaseDeDatos.Conectar();
            string[] argumentos = { BaseDeDatos.Cadena, empresa, "1", "admin" };
            Ui.Run(() => { });
            terminado = new ManualResetEvent(false);
            ManualResetEvent fin = terminado;
            Ui.Despachar(() =>
            {
                try { typeof(Program).Assembly.EntryPoint.Invoke(null, new object[] { argumentos }); }
                finally { fin.Set(); }
            });
            for (int i = 0; i < 600; i++)
            {
                frmMain principal = Ui.Run(() => Application.OpenForms.OfType<frmMain>().FirstOrDefault());
                if (principal != null && principal.Visible)
                    return principal;
                if (fin.WaitOne(100))
                {
                    // Main ends holding its single-instance lock on the UI thread and having taken the
                    // company it was given, where a program would end: both are given back for the next test.
                    Ui.Run(() => { using (var bloqueo = Mutex.OpenExisting("ContableComplementos")) bloqueo.ReleaseMutex(); });
                    for (int j = 0; j < 100 && MutexVivo(); j++)
                        Thread.Sleep(100);
                    BaseDeDatos.Conectar();
                    return null;
                }
            }
            throw new TimeoutException("frmMain no se abrió: " + string.Join(" | ", Ui.Mensajes));
        }

        /// <summary>
        /// Opens the main window as Program.Main does after its checks (the company and the
        /// parameters read first), without Main's single-instance lock and message loop, so that
        /// the tests that don't test the start itself don't wait for one another. The messages
        /// shown before are forgotten.
        /// </summary>
        public static frmMain Abrir()
        {
            lock (Ui.Mensajes) Ui.Mensajes.Clear();
            BaseDeDatos.Conectar();
            Program.NombreEmpresa = EmpresasDA.selectById(Program.IdEmpresa).Nombre;
            Program.Parametros = ParametrosDA.Sel();
            Program.NombreUsuario = "admin";
            return Ui.Run(() =>
            {
                var principal = new frmMain(Program.CadenaConeccion);
                principal.Show();
                return principal;
            });
        }

        /// <summary>
        /// Closes the main window, which ends the program, and waits until its single-instance mutex
        /// is gone so that the next test can start it again. The modal windows a test left open are
        /// cancelled first; the dialogs given are disposed: a dialog is only hidden when it closes,
        /// and a control left to the finalizer stops mono.
        /// </summary>
        public static void Cerrar(frmMain principal, params Form[] dialogos)
        {
            foreach (Form modal in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                modal.BeginInvoke((MethodInvoker)(() => modal.DialogResult = DialogResult.Cancel));
            for (int i = 0; i < 50 && Application.OpenForms.Cast<Form>().Any(f => f.Modal && f.Visible); i++) Thread.Sleep(100);
            if (!principal.IsDisposed)
                principal.BeginInvoke((MethodInvoker)(() =>
                {
                    foreach (Form dialogo in dialogos.Where(d => d != null && !d.IsDisposed)) dialogo.Dispose();
                    // The windows it opened go first, the last opened first, as a user would close them.
                    foreach (Form ventana in Application.OpenForms.Cast<Form>().Reverse().Where(f => f != principal).ToList())
                        ventana.Close();
                    principal.Close();
                }));
            // Under mono the quit that closing the main window posts can be taken by a loop of a
            // window it had opened; then its own loop is ended here.
            for (int i = 0; i < 100 && !principal.IsDisposed; i++)
                Thread.Sleep(50);
            if (!terminado.WaitOne(5000))
            {
                Ui.Despachar(Application.ExitThread);
                terminado.WaitOne(10000);
            }
            for (int i = 0; i < 100 && MutexVivo(); i++)
                Thread.Sleep(100);
        }

        private static bool MutexVivo()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            try
            {
                Mutex.OpenExisting("ContableComplementos").Dispose();
                return true;
            }
            catch (WaitHandleCannotBeOpenedException)
            {
                return false;
            }
        }
    }
}
