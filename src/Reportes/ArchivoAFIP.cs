using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Alpha.Contable.Complementos.Reportes
{
    /// <summary>
    /// Writes the import files of the tax authority's applications (RG 3685, RG 4597, SICORE,
    /// SIFERE). The export procedures return each field of a record already at its width, in the
    /// order of the layout, so a record is the row's columns one after the other; records end in
    /// CR LF and the text is Latin-1, as those applications read it.
    /// </summary>
    public static class ArchivoAFIP
    {
        /// <summary>
        /// Writes each file of the period (its name, the period and .txt) into the folder with the
        /// records of its tables, and says what was written. A table that could not be read (null)
        /// or a period without records writes nothing.
        /// </summary>
        public static bool Exportar(string carpeta, DateTime periodo, IDictionary<string, DataTable[]> archivos)
        {
            if (archivos.Values.Any(tablas => tablas.Contains(null)))
            {
                MessageBox.Show("No se pudieron obtener los datos del período.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (archivos.Values.All(tablas => tablas.All(tabla => tabla.Rows.Count == 0)))
            {
                MessageBox.Show("No hay comprobantes en el período " + periodo.ToString("MM/yyyy") + ".", "¡Atención!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            var texto = new StringBuilder("Se generaron los archivos:");
            try
            {
                foreach (var archivo in archivos)
                {
                    string ruta = Path.Combine(carpeta, archivo.Key + "_" + periodo.ToString("yyyyMM") + ".txt");
                    texto.Append("\n" + ruta + ": " + Escribir(ruta, archivo.Value) + " registros");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            MessageBox.Show(texto.ToString(), "Todo OK", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return true;
        }

        public static int Escribir(string archivo, params DataTable[] tablas)
        {
            int registros = 0;
            using (var escritor = new StreamWriter(archivo, false, Encoding.GetEncoding("ISO-8859-1")))
            {
                escritor.NewLine = "\r\n";
                foreach (DataTable tabla in tablas)
                {
                    foreach (DataRow fila in tabla.Rows)
                    {
                        var registro = new StringBuilder();
                        foreach (object campo in fila.ItemArray)
                            registro.Append(campo);
                        escritor.WriteLine(registro.ToString());
                        registros++;
                    }
                }
            }
            return registros;
        }
    }
}
