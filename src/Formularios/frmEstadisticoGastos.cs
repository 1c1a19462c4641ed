/*
 * Code-behind for a purchase and expense statistics window. Cargar Datos reads the two date
 * editors, calls four ComprasDA queries twice each (flag 1 and flag 0), and binds the results to
 * eight grids, in summary and detail pairs for own expenses, third-party expenses, own renditions
 * and third-party renditions. Each grid has a print button and an export button. Print opens a
 * preview through the shared printingSystem1. Export writes an XLS file into the user's Documents
 * folder and then runs Explorer through cmd.exe to show the file. Balance de Gestion loads a table
 * into a hidden grid and exports it grouped.
 */
using Alpha.Contable.Complementos.DA;
using DevExpress.XtraGrid.Columns;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.IO;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;

namespace Alpha.Contable.Complementos.Formularios
{
    public partial class frmEstadisticoGastos : Form
    {


        /// <summary>
        /// Only builds the controls. No grid is bound to data until Cargar Datos or Balance de
        /// Gestion is pressed.
        /// </summary>
        public frmEstadisticoGastos()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Attached to the Click event of both date labels, and it does nothing.
        /// </summary>
        private void labelControl18_Click(object sender, EventArgs e)
        {
       
        }

        /// <summary>
        /// Attached only to dateEditFechaHasta. Changing the end date does not reload anything, so
        /// the grids keep the data from the last Cargar Datos.
        /// </summary>
        private void dateEdit1_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// All eight queries run one after another on the UI thread, so the window does not respond
        /// until every one has returned. Each flag-1 result goes to the grid whose layout caption
        /// reads as the summary, and each flag-0 result goes to the voucher-detail grid below it.
        /// </summary>
        private void btnCargarDatos_Click(object sender, EventArgs e)
        {
            // Only the start date is tested. When it is empty, both dates are overwritten with a
            // fixed start and today. When it is set but the end date is empty, the end date is
            // left alone.
            if (dateEditFechaDesde.EditValue==null)
            {
                // Convert.ToDateTime(string) parses with the current culture, so the day and month
                // order of this literal depends on the machine's regional settings.
                dateEditFechaDesde.EditValue= Convert.ToDateTime("01/10/2019") ;
                dateEditFechaHasta.EditValue= DateTime.Today;
            }

            // Convert.ToDateTime(null) returns DateTime.MinValue instead of throwing. An empty end
            // date with a filled start date therefore reaches the queries as MinValue.
            DateTime desde = Convert.ToDateTime(dateEditFechaDesde.EditValue);
            DateTime hasta = Convert.ToDateTime(dateEditFechaHasta.EditValue);
             
            DataTable dtGastosPropiosDetalle = new DataTable();
            // The empty DataTable created above is discarded and replaced by the query result.
            // Flag 1 selects the summary variant.
            dtGastosPropiosDetalle = ComprasDA.CargarEstadisticoGastosComprasPropios(desde, hasta,1);
            gcGastosPropios.DataSource= dtGastosPropiosDetalle;
            gvGastosPropios.GridControl = gcGastosPropios;
            // The field names are lowercased before matching, so ID_PROD_SERV or Id_Cuenta_Compra
            // are hidden too. This loop depends on the view already holding columns generated from
            // the new table.
            foreach (GridColumn col in gvGastosPropios.Columns)
            {
                var i = col.FieldName.ToString().ToLower();
                switch (i)
                {
                    case ("id_prod_serv"):
                    case ("id_cuenta_compra"):
                        col.OptionsColumn.AllowEdit = false;
                        col.Visible = false;
                        break;
                }
            }

            // The same query with flag 0 gives the voucher detail. The same two id columns are
            // hidden there.
            DataTable dtGastosPropiosComprobantes = ComprasDA.CargarEstadisticoGastosComprasPropios(desde, hasta, 0);
            gcGastosPropiosComprobantes.DataSource = dtGastosPropiosComprobantes;
            gvGastosPropiosComprobantes.GridControl = gcGastosPropiosComprobantes;
            foreach (GridColumn col in gvGastosPropiosComprobantes.Columns)
            {
                var i = col.FieldName.ToString().ToLower();
                switch (i)
                {
                    case ("id_prod_serv"):
                    case ("id_cuenta_compra"):
                        col.OptionsColumn.AllowEdit = false;
                        col.Visible = false;
                        break;
                }
            }



            // No columns are hidden on the third-party and rendition grids, so every field these
            // queries return is shown.
            DataTable dtGastosTerceros = ComprasDA.CargarEstadisticoGastosComprasTerceros(desde, hasta, 1);
            gcEstadisticosTerceros.DataSource = dtGastosTerceros;
            gvEstadisticosTerceros.GridControl = gcEstadisticosTerceros;
 
  

            DataTable dtGastosTercerosComprobantes = ComprasDA.CargarEstadisticoGastosComprasTerceros(desde, hasta, 0);
            gcEstadisticosTercerosComprobantes.DataSource = dtGastosTercerosComprobantes;
            gvEstadisticosTercerosComprobantes.GridControl = gcEstadisticosTercerosComprobantes;

            // Own renditions, summary (1) and then detail (0).
            DataTable dtEstadisticoRendicionesPropias = ComprasDA.CargarEstadisticoRendicionesPropias(desde, hasta, 1);
            gcEstadisticoRendicionesPropias.DataSource = dtEstadisticoRendicionesPropias;
            gvEstadisticoRendicionesPropias.GridControl = gcEstadisticoRendicionesPropias;
 
            DataTable dtEstadisticoRendicionesPropiasComprobantes = ComprasDA.CargarEstadisticoRendicionesPropias(desde, hasta, 0);
            gcEstadisticoRendicionesPropiasComprobantes.DataSource = dtEstadisticoRendicionesPropiasComprobantes;
            gvEstadisticoRendicionesPropiasComprobantes.GridControl = gcEstadisticoRendicionesPropiasComprobantes;

            // Third-party renditions use the same 1/0 split. Their views were not passed through
            // SeteoGrilla at load, so they keep the grid's default options.
            DataTable dtEstadisticoRendicionesTerceros = ComprasDA.CargarEstadisticoRendicionesTerceros(desde, hasta, 1);
            gcEstadisticoRendicionesTerceros.DataSource = dtEstadisticoRendicionesTerceros;
            gvEstadisticoRendicionesTerceros.GridControl = gcEstadisticoRendicionesTerceros;

            DataTable dtEstadisticoRendicionesTercerosComprobantes = ComprasDA.CargarEstadisticoRendicionesTerceros(desde, hasta, 0);
            gcEstadisticoRendicionesTercerosComprobantes.DataSource = dtEstadisticoRendicionesTercerosComprobantes;
            gvEstadisticoRendicionesTercerosComprobantes.GridControl = gcEstadisticoRendicionesTercerosComprobantes;


        }

        /// <summary>
        /// Runs once before any data is bound. It sets display and edit options on six of the eight
        /// views. gvEstadisticoRendicionesTerceros and its detail view are not included.
        /// </summary>
        private void frmEstadisticoGastos_Load(object sender, EventArgs e)
        {
            SeteoGrilla(gvGastosPropios);
            SeteoGrilla(gvGastosPropiosComprobantes);
            SeteoGrilla(gvEstadisticosTerceros);
            SeteoGrilla(gvEstadisticosTercerosComprobantes);
            SeteoGrilla(gvEstadisticoRendicionesPropiasComprobantes);
            SeteoGrilla(gvEstadisticoRendicionesPropias);
        }

        /// <summary>
        /// Turns off cell merging, the footer and the group panel, and makes the view read-only.
        /// Because these are view options, they still apply after each later DataSource change.
        /// </summary>
        private void SeteoGrilla(DevExpress.XtraGrid.Views.Grid.GridView gvenQuestion)
        {
            gvenQuestion.OptionsView.AllowCellMerge = false;
            gvenQuestion.OptionsView.ShowFooter = false;
            gvenQuestion.OptionsView.ShowGroupPanel = false;
            gvenQuestion.OptionsBehavior.Editable = false;
        }



        /// <summary>
        /// Attached to cmdImprimirGastosPropios, not to a control named button3. It previews the
        /// own-expenses summary grid.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            String title = "";
            string titulo = "Gastos Propios";
            // A new link is built on every click, but all links share printingSystem1. The preview
            // shows the grid's rows as they are at the moment of the click.
            PrintableComponentLink link1 = new PrintableComponentLink(printingSystem1);
            link1.Component = gcGastosPropios;

            PageHeaderFooter phf = link1.PageHeaderFooter as PageHeaderFooter;
            phf.Header.Content.Clear();
            // The three entries fill the left, centre and right header areas: the title, an empty
            // centre, and the print-date placeholder that the printing system fills in.
            phf.Header.Content.AddRange(new string[] { titulo, title, "[Date Printed]" });
            phf.Header.LineAlignment = BrickAlignment.Center;

            // Left shows the user-name placeholder, centre shows the title followed by a fixed
            // suffix, and right shows the page-of-pages placeholder.
            phf.Footer.Content.AddRange(new string[] { "Por: [User Name]", titulo + " - Alpha 2000", "Página [Page # of Pages #]   " });
            phf.Footer.LineAlignment = BrickAlignment.Center;

            // Modal: the handler returns only after the preview window is closed.
            link1.ShowPreviewDialog();
        }

        /// <summary>
        /// Attached to cmdImprimirGastosPropiosComprobantes. It is the same as button3_Click except
        /// for the title and the detail grid.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            String title = "";
            string titulo = "Gastos Propios (Detalle)";
            PrintableComponentLink link1 = new PrintableComponentLink(printingSystem1);
            link1.Component = gcGastosPropiosComprobantes;

            PageHeaderFooter phf = link1.PageHeaderFooter as PageHeaderFooter;
            phf.Header.Content.Clear();
            phf.Header.Content.AddRange(new string[] { titulo, title, "[Date Printed]" });
            phf.Header.LineAlignment = BrickAlignment.Center;

            phf.Footer.Content.AddRange(new string[] { "Por: [User Name]", titulo + " - Alpha 2000", "Página [Page # of Pages #]   " });
            phf.Footer.LineAlignment = BrickAlignment.Center;

            link1.ShowPreviewDialog();
        }

        /// <summary>
        /// Attached to cmdExportarGastosPropios. It exports the own-expenses summary grid.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            String name = "Gastos Propios";
            if (name == "")
                name = "tmp";

            // SpecialFolder.Personal is the user's Documents folder. The file is always written
            // there, and there is no save dialog.
            String ruta = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            DirectoryInfo di = new DirectoryInfo(ruta);
            // The name comes from the folder's LastWriteTime plus one tick. For example, Ticks
            // 637000000000000000 gives Exp_Gastos Propios_637000000000000001.XLS. The title text
            // goes into the file name unchanged, spaces and parentheses included.
            long lastWrite = di.LastWriteTime.Ticks + 1;
            string file = String.Format("Exp_" + name + "_{0}.XLS", lastWrite);

            file = Path.Combine(ruta, file);

            XlsExportOptions options = new XlsExportOptions();
            options.ShowGridLines = true;

            // Exports what the view currently shows, with grid lines drawn in the sheet.
            gcGastosPropios.ExportToXls(file, options);

            // cmd ends up running Explorer.exe /select ,"<full path>", which opens an Explorer
            // window with the new file selected.
            ExecuteShellCommand("Explorer.exe", "/select ,\"" + file + "\"");

        }
        /// <summary>
        /// Runs a program through cmd.exe with no window and no shell, and waits for it to end.
        /// Every export handler and Balance de Gestion use this to reveal the file they just wrote.
        /// </summary>
        private void ExecuteShellCommand(string _FileToExecute, string _CommandLine)
        {
            System.Diagnostics.Process process = null;

            try
            {
                process = new System.Diagnostics.Process();

                // For example, with SystemDirectory C:\Windows\system32 this gives
                // C:\Windows\system32\cmd.exe. /C makes cmd exit once the command has finished.
                string CmdLine = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}\\cmd.exe", Environment.SystemDirectory);
                string FileToExecute = string.Format(System.Globalization.CultureInfo.InvariantCulture, "/C {0}", _FileToExecute);

                // Arguments are appended after one space only when non-empty. With "Explorer.exe"
                // and "/select ,\"x.XLS\"", the result is /C Explorer.exe /select ,"x.XLS".
                if (_CommandLine != null && _CommandLine.Length > 0)
                    FileToExecute += String.Format(System.Globalization.CultureInfo.InvariantCulture, " {0}", _CommandLine, System.Globalization.CultureInfo.InvariantCulture);
                System.Diagnostics.ProcessStartInfo psi = new System.Diagnostics.ProcessStartInfo(CmdLine, FileToExecute);
                // UseShellExecute must be false for the three redirections below to be allowed.
                // CreateNoWindow hides the console.
                psi.CreateNoWindow = true;
                psi.UseShellExecute = false;
                psi.RedirectStandardOutput = true;
                psi.RedirectStandardInput = true;
                psi.RedirectStandardError = true;

                process.StartInfo = psi;
                process.Start();

                // Blocks the UI thread until cmd.exe has exited.
                process.WaitForExit();    // Espera a que el proceso termine 

                process.WaitForExit();
            }
            catch (System.ComponentModel.Win32Exception exw)
            {
                // Failures are only written to the console and are not rethrown. A failed launch
                // leaves the calling handler finishing normally, with the file already written.
                Console.WriteLine("Win32 Exception caught in process: {0}", exw.ToString());
            }
            catch (Exception ex)
            {
                Console.WriteLine("Exception caught in process: {0}", ex.ToString());
            }
            finally
            {
                // Releases the process handle whether or not the start succeeded.
                process.Close();
                process.Dispose();
                process = null;
            }
        }

        /// <summary>
        /// Attached to cmdGastosPropiosComprobantes. It exports the own-expenses detail grid.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            String name = "Gastos Propios (Detalle)";
            if (name == "")
                name = "tmp";

            String ruta = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            DirectoryInfo di = new DirectoryInfo(ruta);
            long lastWrite = di.LastWriteTime.Ticks + 1;
            string file = String.Format("Exp_" + name + "_{0}.XLS", lastWrite);

            file = Path.Combine(ruta, file);

            XlsExportOptions options = new XlsExportOptions();
            options.ShowGridLines = true;

            gcGastosPropiosComprobantes.ExportToXls(file, options);

            ExecuteShellCommand("Explorer.exe", "/select ,\"" + file + "\"");

        }

        /// <summary>
        /// Attached to button9. It exports the own-renditions summary grid with the same naming and
        /// reveal steps as button2_Click.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            String name = "Rendiciones Propias (Resumen)";
            if (name == "")
                name = "tmp";

            String ruta = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            DirectoryInfo di = new DirectoryInfo(ruta);
            long lastWrite = di.LastWriteTime.Ticks + 1;
            string file = String.Format("Exp_" + name + "_{0}.XLS", lastWrite);

            file = Path.Combine(ruta, file);

            XlsExportOptions options = new XlsExportOptions();
            options.ShowGridLines = true;

            gcEstadisticoRendicionesPropias.ExportToXls(file, options);

            ExecuteShellCommand("Explorer.exe", "/select ,\"" + file + "\"");

        }

        /// <summary>
        /// Attached to button11. It exports the own-renditions detail grid.
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {
            String name = "Rendiciones Propias (Detalle)";
            if (name == "")
                name = "tmp";

            String ruta = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            DirectoryInfo di = new DirectoryInfo(ruta);
            long lastWrite = di.LastWriteTime.Ticks + 1;
            string file = String.Format("Exp_" + name + "_{0}.XLS", lastWrite);

            file = Path.Combine(ruta, file);

            XlsExportOptions options = new XlsExportOptions();
            options.ShowGridLines = true;

            gcEstadisticoRendicionesPropiasComprobantes.ExportToXls(file, options);

            ExecuteShellCommand("Explorer.exe", "/select ,\"" + file + "\"");

        }

        /// <summary>
        /// Attached to button7. It previews the own-renditions summary grid.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            String title = "";
            string titulo = "Rendiciones Propias (Resumen)";
            PrintableComponentLink link1 = new PrintableComponentLink(printingSystem1);
            link1.Component = gcEstadisticoRendicionesPropias;

            PageHeaderFooter phf = link1.PageHeaderFooter as PageHeaderFooter;
            phf.Header.Content.Clear();
            phf.Header.Content.AddRange(new string[] { titulo, title, "[Date Printed]" });
            phf.Header.LineAlignment = BrickAlignment.Center;

            phf.Footer.Content.AddRange(new string[] { "Por: [User Name]", titulo + " - Alpha 2000", "Página [Page # of Pages #]   " });
            phf.Footer.LineAlignment = BrickAlignment.Center;

            link1.ShowPreviewDialog();
        }

        /// <summary>
        /// Attached to button10. It previews the own-renditions detail grid.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
            String title = "";
            string titulo = "Rendiciones Propias (Detalle)";
            PrintableComponentLink link1 = new PrintableComponentLink(printingSystem1);
            link1.Component = gcEstadisticoRendicionesPropiasComprobantes;

            PageHeaderFooter phf = link1.PageHeaderFooter as PageHeaderFooter;
            phf.Header.Content.Clear();
            phf.Header.Content.AddRange(new string[] { titulo, title, "[Date Printed]" });
            phf.Header.LineAlignment = BrickAlignment.Center;

            phf.Footer.Content.AddRange(new string[] { "Por: [User Name]", titulo + " - Alpha 2000", "Página [Page # of Pages #]   " });
            phf.Footer.LineAlignment = BrickAlignment.Center;

            link1.ShowPreviewDialog();
        }

        /// <summary>
        /// Attached to button13. It exports the third-party renditions summary grid.
        /// </summary>
        private void button13_Click(object sender, EventArgs e)
        {
            String name = "Rendiciones de Terceros (Resumen)";
            if (name == "")
                name = "tmp";

            String ruta = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            DirectoryInfo di = new DirectoryInfo(ruta);
            long lastWrite = di.LastWriteTime.Ticks + 1;
            string file = String.Format("Exp_" + name + "_{0}.XLS", lastWrite);

            file = Path.Combine(ruta, file);

            XlsExportOptions options = new XlsExportOptions();
            options.ShowGridLines = true;

            gcEstadisticoRendicionesTerceros.ExportToXls(file, options);

            ExecuteShellCommand("Explorer.exe", "/select ,\"" + file + "\"");

        }

        /// <summary>
        /// Attached to button15. It exports the third-party renditions detail grid.
        /// </summary>
        private void button15_Click(object sender, EventArgs e)
        {
            String name = "Rendiciones de Terceros (Detalle)";
            if (name == "")
                name = "tmp";

            String ruta = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            DirectoryInfo di = new DirectoryInfo(ruta);
            long lastWrite = di.LastWriteTime.Ticks + 1;
            string file = String.Format("Exp_" + name + "_{0}.XLS", lastWrite);

            file = Path.Combine(ruta, file);

            XlsExportOptions options = new XlsExportOptions();
            options.ShowGridLines = true;

            gcEstadisticoRendicionesTercerosComprobantes.ExportToXls(file, options);

            ExecuteShellCommand("Explorer.exe", "/select ,\"" + file + "\"");
        }

        /// <summary>
        /// Loads the management balance and exports it straight away. The grid is only an export
        /// vehicle and is never shown. It uses the same date defaults as Cargar Datos.
        /// </summary>
        private void btnBalanceDeGestion_Click(object sender, EventArgs e)
        {
            if (dateEditFechaDesde.EditValue == null)
            {
                dateEditFechaDesde.EditValue = Convert.ToDateTime("01/10/2019");
                dateEditFechaHasta.EditValue = DateTime.Today;
            }

            DateTime desde = Convert.ToDateTime(dateEditFechaDesde.EditValue);
            DateTime hasta = Convert.ToDateTime(dateEditFechaHasta.EditValue);

           // Only the flag-1 variant is loaded here. Each click binds a new table to the same
           // grid.
           DataTable dtBalanceGestion= ComprasDA.CargarEstadisticoBalanceGestion(desde, hasta, 1);
            gcBalanceGestion.DataSource = dtBalanceGestion;
            gvBalanceGestion.GridControl = gcBalanceGestion;
            // The grid is never displayed, so its columns are created here from the table. Grouping
            // by the first one makes the exported sheet come out grouped by that field.
            gvBalanceGestion.PopulateColumns();
            // If the query returns a table with no columns, Columns[0] throws and nothing is
            // exported.
            gvBalanceGestion.Columns[0].GroupIndex = 1 ;


            String name = "Balance de Gestion";
            if (name == "")
                name = "tmp";

            String ruta = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            DirectoryInfo di = new DirectoryInfo(ruta);
            long lastWrite = di.LastWriteTime.Ticks + 1;
            string file = String.Format("Exp_" + name + "_{0}.XLS", lastWrite);

            file = Path.Combine(ruta, file);

            XlsExportOptions options = new XlsExportOptions();
            options.ShowGridLines = true;

            // The exported sheet follows the view's grouping, so rows are grouped by the first
            // field.
            gcBalanceGestion.ExportToXls(file, options);

            ExecuteShellCommand("Explorer.exe", "/select ,\"" + file + "\"");
        }

        /// <summary>
        /// Attached to button2. It previews the third-party expenses summary grid.
        /// </summary>
        private void button2_Click_1(object sender, EventArgs e)
        {
            String title = "";
            string titulo = "Gastos por Cuenta de Terceros";
            PrintableComponentLink link1 = new PrintableComponentLink(printingSystem1);
            link1.Component = gcEstadisticosTerceros;

            PageHeaderFooter phf = link1.PageHeaderFooter as PageHeaderFooter;
            phf.Header.Content.Clear();
            phf.Header.Content.AddRange(new string[] { titulo, title, "[Date Printed]" });
            phf.Header.LineAlignment = BrickAlignment.Center;

            phf.Footer.Content.AddRange(new string[] { "Por: [User Name]", titulo + " - Alpha 2000", "Página [Page # of Pages #]   " });
            phf.Footer.LineAlignment = BrickAlignment.Center;

            link1.ShowPreviewDialog();
        }

        /// <summary>
        /// Attached to button3. It exports the third-party expenses summary grid.
        /// </summary>
        private void button3_Click_1(object sender, EventArgs e)
        {
            String name = "Gastos por Cuenta de Terceros";
            if (name == "")
                name = "tmp";

            String ruta = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            DirectoryInfo di = new DirectoryInfo(ruta);
            long lastWrite = di.LastWriteTime.Ticks + 1;
            string file = String.Format("Exp_" + name + "_{0}.XLS", lastWrite);

            file = Path.Combine(ruta, file);

            XlsExportOptions options = new XlsExportOptions();
            options.ShowGridLines = true;

            gcEstadisticosTerceros.ExportToXls(file, options);

            ExecuteShellCommand("Explorer.exe", "/select ,\"" + file + "\"");
        }

        /// <summary>
        /// Attached to button4. It previews the third-party expenses detail grid.
        /// </summary>
        private void button4_Click_1(object sender, EventArgs e)
        {
            String title = "";
            string titulo = "Gastos por Cuenta de Terceros(Detalle)";
            PrintableComponentLink link1 = new PrintableComponentLink(printingSystem1);
            link1.Component = gcEstadisticosTercerosComprobantes;

            PageHeaderFooter phf = link1.PageHeaderFooter as PageHeaderFooter;
            phf.Header.Content.Clear();
            phf.Header.Content.AddRange(new string[] { titulo, title, "[Date Printed]" });
            phf.Header.LineAlignment = BrickAlignment.Center;

            phf.Footer.Content.AddRange(new string[] { "Por: [User Name]", titulo + " - Alpha 2000", "Página [Page # of Pages #]   " });
            phf.Footer.LineAlignment = BrickAlignment.Center;

            link1.ShowPreviewDialog();
        }

        /// <summary>
        /// Attached to button5. It exports the third-party expenses detail grid.
        /// </summary>
        private void button5_Click_1(object sender, EventArgs e)
        {
            String name = "Gastos por Cuenta de Terceros(Detalle)";
            if (name == "")
                name = "tmp";

            String ruta = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            DirectoryInfo di = new DirectoryInfo(ruta);
            long lastWrite = di.LastWriteTime.Ticks + 1;
            string file = String.Format("Exp_" + name + "_{0}.XLS", lastWrite);

            file = Path.Combine(ruta, file);

            XlsExportOptions options = new XlsExportOptions();
            options.ShowGridLines = true;

            gcEstadisticosTercerosComprobantes.ExportToXls(file, options);

            ExecuteShellCommand("Explorer.exe", "/select ,\"" + file + "\"");
        }
    }
}
