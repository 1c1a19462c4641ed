using System.Drawing;
using System.Windows.Forms;

namespace Alpha.Contable.Complementos.Formularios
{
    /// <summary>
    /// Modal "please wait" box: a message over a moving bar, shown while a worker thread runs; the
    /// worker closes it.
    /// </summary>
    public class ProgressDialog : Form
    {
        public ProgressDialog(string mensaje, FormStartPosition posicion)
        {
            Label labelMensaje = new Label();
            labelMensaje.Text = mensaje;
            labelMensaje.Dock = DockStyle.Top;
            labelMensaje.Height = 48;
            labelMensaje.TextAlign = ContentAlignment.MiddleCenter;

            ProgressBar barra = new ProgressBar();
            barra.Style = ProgressBarStyle.Marquee;
            barra.Dock = DockStyle.Bottom;
            barra.Height = 20;

            Text = "Espere...";
            ClientSize = new Size(420, 80);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = posicion;
            Controls.Add(labelMensaje);
            Controls.Add(barra);
        }
    }
}
