// Stands in for the suite's tracking program (SeguimientoAlpha\Seguimiento.exe), which the add-on
// starts with the id of a tracking budget as its only argument: it shows which budget it opened.
using System;
using System.Windows.Forms;

static class Seguimiento
{
    [STAThread]
    static void Main(string[] args)
    {
        string presupuesto = args.Length > 0 ? args[0] : "";
        var ventana = new Form { Text = "Seguimiento - Presupuesto " + presupuesto, Width = 400, Height = 150 };
        ventana.Controls.Add(new Label { Text = "Presupuesto de seguimiento " + presupuesto, Dock = DockStyle.Fill });
        Application.Run(ventana);
    }
}
