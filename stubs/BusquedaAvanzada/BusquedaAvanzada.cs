// Stands in for the suite's advanced search (Busqueda_Avanzada.exe). The add-on leaves what to
// look for in the registry (HKCU\SOFTWARE\VB and VBA Program Settings\Sistema_Contable\Busqueda:
// Entidad, Carpeta, CS, Empresa), waits for the program to end and reads the key chosen from Key.
// Here the key (a dispatch) is typed in a box that starts with the folder given; Aceptar leaves it
// in Key, Cancelar leaves Key empty.
using System;
using System.Windows.Forms;
using Microsoft.Win32;

static class BusquedaAvanzada
{
    const string Clave = @"HKEY_CURRENT_USER\SOFTWARE\VB and VBA Program Settings\Sistema_Contable\Busqueda";

    [STAThread]
    static void Main()
    {
        string entidad = Convert.ToString(Registry.GetValue(Clave, "Entidad", ""));
        string carpeta = Convert.ToString(Registry.GetValue(Clave, "Carpeta", ""));
        var ventana = new Form { Text = "Búsqueda Avanzada - " + entidad, Width = 420, Height = 140, StartPosition = FormStartPosition.CenterScreen };
        var etiqueta = new Label { Text = entidad + " (carpeta " + carpeta + "):", Left = 10, Top = 12, Width = 380 };
        var texto = new TextBox { Name = "txtClave", Text = carpeta, Left = 10, Top = 35, Width = 380 };
        var aceptar = new Button { Name = "btnAceptar", Text = "Aceptar", Left = 230, Top = 65, DialogResult = DialogResult.OK };
        var cancelar = new Button { Name = "btnCancelar", Text = "Cancelar", Left = 315, Top = 65, DialogResult = DialogResult.Cancel };
        ventana.Controls.AddRange(new Control[] { etiqueta, texto, aceptar, cancelar });
        ventana.AcceptButton = aceptar;
        ventana.CancelButton = cancelar;
        bool elegida = ventana.ShowDialog() == DialogResult.OK;
        Registry.SetValue(Clave, "Key", elegida ? texto.Text : "");
    }
}
