using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using SqlServer;

namespace Complementos.Tests
{
    /// <summary>
    /// Runs the program's windows on one UI thread with its message loop, as the program does, and
    /// answers every message box the code shows: its text is kept in Mensajes and it is closed with
    /// the button of the given answer (OK, or Respuesta for questions). It has the tests' shared
    /// helpers too: waits, grid rows, unique names and plain SQL.
    /// </summary>
    public static class Ui
    {
        private static Thread hilo;
        private static Control invocador;
        public static readonly List<string> Mensajes = new List<string>();
        public static DialogResult Respuesta = DialogResult.Yes;

        private static volatile bool enMarcha;

        /// <summary>Starts the UI thread, or a new one when the program's exit ended the last one's loop.</summary>
        private static void Iniciar()
        {
            if (enMarcha) return;
            if (hilo != null) hilo.Join();
            var listo = new ManualResetEvent(false);
            enMarcha = true;
            hilo = new Thread(() =>
            {
                invocador = new Control();
                invocador.CreateControl();
                var cerrador = new System.Windows.Forms.Timer { Interval = 50 };
                cerrador.Tick += (s, e) => CerrarMensajes();
                cerrador.Start();
                Application.ThreadException -= Fallo;
                Application.ThreadException += Fallo;
                listo.Set();
                Application.Run();
                enMarcha = false;
            });
            hilo.SetApartmentState(ApartmentState.STA);
            hilo.IsBackground = true;
            hilo.Start();
            listo.WaitOne();
        }

        /// <summary>
        /// Mono's own text drawing may throw while it paints (LineTag.Width); its default answer to
        /// an exception of the message loop ends the program. Such a fault is shown and the loop
        /// goes on, as a user would go on past mono's error dialog; any other still ends it.
        /// </summary>
        private static void Fallo(object sender, ThreadExceptionEventArgs e)
        {
            Console.WriteLine(e.Exception);
            if (e.Exception.TargetSite?.DeclaringType?.Assembly != typeof(Control).Assembly) Application.Exit();
        }

        /// <summary>Starts the action on the UI thread without waiting for it (for what runs a message
        /// loop of its own, as Program.Main does).</summary>
        public static void Despachar(Action accion)
        {
            Iniciar();
            invocador.BeginInvoke(accion);
        }

        /// <summary>Runs the action on the UI thread, then lets it handle what the action posted.</summary>
        public static void Run(Action accion)
        {
            Run<object>(() => { accion(); return null; });
        }

        public static T Run<T>(Func<T> funcion)
        {
            Iniciar();
            return En(invocador, funcion);
        }

        /// <summary>Runs the action on the thread of that window: the UI thread, where every window
        /// of the program lives. The call goes through the thread's own control, which no action
        /// closes: a call to a window that closes before it runs would never end under mono.</summary>
        public static T En<T>(Control ventana, Func<T> funcion)
        {
            Exception error = null;
            T resultado = default(T);
            // Under mono a window may be between two handles (a modal one made again as it shows).
            for (int i = 0; i < 50 && !ventana.IsHandleCreated && !ventana.IsDisposed; i++) Thread.Sleep(100);
            Control hiloUi = enMarcha && invocador != null ? invocador : ventana;
            hiloUi.Invoke((MethodInvoker)(() =>
            {
                try { resultado = funcion(); }
                catch (Exception e) { error = e; }
            }));
            // What the action posted to the window's thread (the stand-ins refresh that way) runs
            // before the test goes on.
            for (int i = 0; i < 3 && enMarcha; i++) hiloUi.Invoke((MethodInvoker)(() => { }));
            if (error != null) throw new Exception(error.Message, error);
            return resultado;
        }

        public static void En(Control ventana, Action accion)
        {
            En<object>(ventana, () => { accion(); return null; });
        }

        /// <summary>A private field of a form: its controls and lists.</summary>
        public static T Campo<T>(object objeto, string nombre)
        {
            return (T)objeto.GetType().GetField(nombre, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(objeto);
        }

        /// <summary>The open window of that type.</summary>
        public static T Ventana<T>() where T : Form
        {
            return Run(() => Application.OpenForms.OfType<T>().LastOrDefault());
        }

        /// <summary>
        /// Waits until the function gives something (not null, false nor zero) and gives it back;
        /// a TimeoutException after 30 s.
        /// </summary>
        public static T Esperar<T>(Func<T> valor)
        {
            for (int i = 0; i < 300; i++)
            {
                T v = valor();
                if (!EqualityComparer<T>.Default.Equals(v, default(T))) return v;
                Thread.Sleep(100);
            }
            throw new TimeoutException();
        }

        /// <summary>Waits for a window of that type to open.</summary>
        public static T Esperar<T>() where T : Form
        {
            return Esperar(() =>
            {
                T ventana = Application.OpenForms.OfType<T>().LastOrDefault();
                // A call its thread takes from the message loop, not from inside its Load: the
                // window is filled.
                return ventana != null && ventana.IsHandleCreated && ventana.Visible
                    && !En(ventana, () => new StackTrace().GetFrames().Any(f => f.GetMethod().Name == "OnLoad")) ? ventana : null;
            });
        }

        /// <summary>The one row of the grid that meets the condition.</summary>
        public static int Fila(GridView vista, Func<int, bool> condicion)
        {
            return Run(() => Enumerable.Range(0, vista.RowCount).Single(condicion));
        }

        /// <summary>The one row of the grid whose column holds the value (compared as text).</summary>
        public static int Fila(GridView vista, string columna, object valor)
        {
            return Fila(vista, i => Convert.ToString(vista.GetRowCellValue(i, columna)) == Convert.ToString(valor));
        }

        /// <summary>A name no other test gives: the name and a piece of a new Guid.</summary>
        public static string Unico(string nombre) => nombre + " " + Guid.NewGuid().ToString("N").Substring(0, 6);

        /// <summary>Plain SQL on the test database, its values as @p0, @p1…; the first column of the first row.</summary>
        public static object Sql(string sql, params object[] valores)
        {
            using (var cn = new SqlConnection(BaseDeDatos.Cadena))
            using (var cmd = new SqlCommand(sql, cn))
            {
                cn.Open();
                for (int i = 0; i < valores.Length; i++) cmd.Parameters.AddWithValue("@p" + i, valores[i]);
                return cmd.ExecuteScalar();
            }
        }

        public static decimal Numero(string sql, params object[] valores) => Convert.ToDecimal(Sql(sql, valores));

        private static void CerrarMensajes()
        {
            List<Form> cajas;
            try
            {
                cajas = Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList();
            }
            catch (InvalidOperationException)
            {
                return; // the program's thread opened or closed a window meanwhile: next tick
            }
            foreach (Form caja in cajas)
            {
                var campo = caja.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                Mensajes.Add(campo == null ? caja.Text : (string)campo.GetValue(caja));
                var botones = caja.GetType().GetField("msgbox_buttons", BindingFlags.NonPublic | BindingFlags.Instance);
                var tipo = botones == null ? MessageBoxButtons.OK : (MessageBoxButtons)botones.GetValue(caja);
                bool pregunta = tipo == MessageBoxButtons.YesNo || tipo == MessageBoxButtons.YesNoCancel;
                Form cerrar = caja;
                cerrar.BeginInvoke((MethodInvoker)(() =>
                {
                    cerrar.DialogResult = pregunta ? Respuesta : DialogResult.OK;
                    cerrar.Close();
                }));
            }
        }
    }
}
