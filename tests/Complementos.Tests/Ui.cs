using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Complementos.Tests
{
    /// <summary>
    /// Runs the program's windows on one UI thread with its message loop, as the program does, and
    /// answers every message box the code shows: its text is kept in Mensajes and it is closed with
    /// the button of the given answer (OK, or Respuesta for questions).
    /// </summary>
    public static class Ui
    {
        private static Thread hilo;
        private static Control invocador;
        public static readonly List<string> Mensajes = new List<string>();
        public static DialogResult Respuesta = DialogResult.Yes;

        private static void Iniciar()
        {
            if (hilo != null && hilo.IsAlive) return;
            var listo = new ManualResetEvent(false);
            hilo = new Thread(() =>
            {
                invocador = new Control();
                invocador.CreateControl();
                var cerrador = new System.Windows.Forms.Timer { Interval = 50 };
                cerrador.Tick += (s, e) => CerrarMensajes();
                cerrador.Start();
                listo.Set();
                Application.Run();
            });
            hilo.SetApartmentState(ApartmentState.STA);
            hilo.IsBackground = true;
            hilo.Start();
            listo.WaitOne();
        }

        /// <summary>Runs the action on the UI thread, then lets it handle what the action left pending.</summary>
        public static void Run(Action accion)
        {
            Run<object>(() => { accion(); return null; });
        }

        public static T Run<T>(Func<T> funcion)
        {
            Iniciar();
            return En(invocador, funcion);
        }

        /// <summary>Runs the action on the thread of that window.</summary>
        public static T En<T>(Control ventana, Func<T> funcion)
        {
            Exception error = null;
            T resultado = default(T);
            ventana.Invoke((MethodInvoker)(() =>
            {
                try
                {
                    resultado = funcion();
                    for (int i = 0; i < 5; i++) Application.DoEvents();
                }
                catch (Exception e) { error = e; }
            }));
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

        private static void CerrarMensajes()
        {
            foreach (Form caja in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
            {
                var campo = caja.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                Mensajes.Add(campo == null ? caja.Text : (string)campo.GetValue(caja));
                bool pregunta = caja.Controls.OfType<Button>().Any(b => b.DialogResult == DialogResult.Yes);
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
