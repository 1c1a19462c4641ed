/*
 * Drives the running accounting program end to end against its database and checks what each
 * screen produces: grid rows, an exported grid file, the print preview, Crystal report parameters,
 * fixed-width tax export files and imported register and voucher data. Each fact seeds rows with
 * SQL, opens frmMain, navigates or clicks the way a user would, then compares the results with
 * expected strings or with the rows the report procedures return. Every fact closes the main form
 * in its finally block and removes what it created. The facts share the per-instance temporary
 * folder and the helpers that turn rows and files into comparable lines.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Alpha.Contable.Complementos;
using Alpha.Contable.Complementos.Formularios;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using BO = Alpha.Contable.Complementos.BO;

namespace Complementos.Tests
{
    /// <summary>
    /// The general reports (system movements, transactions, the Crystal reports), the print and
    /// export of frmMain's grid, the tax exports (RG 3685, RG 4597, SICORE, SIFERE) and the imports
    /// of the ARBA and AGIP registers.
    /// </summary>
    public class ReportesTests
    {
        /// <summary>
        /// A fresh folder name per test-class instance; xUnit builds a new instance for every fact,
        /// so two facts never write export files into the same folder.
        /// </summary>
        private readonly string carpeta = Path.Combine(Path.GetTempPath(), "exp_" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// Runs before every fact: calls BaseDeDatos.Conectar and creates the export folder, which
        /// the export facts delete again in their finally blocks.
        /// </summary>
        public ReportesTests()
        {
            BaseDeDatos.Conectar();
            Directory.CreateDirectory(carpeta);
        }

        /// <summary>A voucher of the module in the period, with its letter, branch and number.</summary>
        private static decimal Comprobante(int modulo, decimal agente, string letra, string sucursal, int numero, DateTime fecha,
            decimal neto, decimal iva, string otros = "", params object[] valores)
        {
            // The fiscal number is built in SQL as letter, space, branch padded to 4, dash, number
            // padded to 8: letter "A", branch "3", number 4711 gives "A 0003-00004711". The total
            // is net plus VAT, so 100 and 21 give 121. The statement returns the generadorid of
            // the new row.
            decimal id = Ui.Numero(@"INSERT INTO comprobantes_header (id_empresa, id_agente_asiento, idmodulo, n_comprobante_letra,
                    n_comprobante_sucursal, n_comprobante, n_comprobantefiscal, f_comprobante, fechaasiento, principal_orig, iva_gral_orig,
                    total, creadoel, creadopor) VALUES (1, @p0, @p1, @p2::varchar, @p3::varchar, @p4::numeric,
                    @p2::varchar || ' ' || lpad(@p3::varchar, 4, '0') || '-' || lpad(@p4::text, 8, '0'),
                    @p5::timestamp, @p5::timestamp, @p6::numeric, @p7::numeric, @p6::numeric + @p7::numeric, now(), 1) RETURNING generadorid",
                agente, modulo, letra, sucursal, numero, fecha, neto, iva);
            // Runs only when extra SET assignments are given. The id becomes @p0, so values passed
            // in valores are numbered from @p1 onward. Callers use it to overwrite total, for
            // example 1000 + 210 + 30 of VAT perception = 1240.
            if (otros != "") Ui.Sql("UPDATE comprobantes_header SET " + otros + " WHERE generadorid = @p0", new object[] { id }.Concat(valores).ToArray());
            return id;
        }

        /// <summary>
        /// Renders each grid row as the requested columns joined by single spaces, in grid order,
        /// so assertions can match whole rows as one string.
        /// </summary>
        private static string[] Filas(frmMain principal, GridView vista, params string[] columnas)
        {
            // Convert.ToString turns a null cell into an empty string, so a blank cell leaves a
            // double space instead of throwing.
            return Ui.En(principal, () => Enumerable.Range(0, vista.RowCount)
                .Select(i => string.Join(" ", columnas.Select(c => Convert.ToString(vista.GetRowCellValue(i, c))))).ToArray());
        }

        /// <summary>The records a procedure's rows make: their columns one after the other.</summary>
        private static string[] Registros(params DataTable[] tablas)
        {
            // Fields are concatenated with no separator, which matches how a procedure row maps to
            // one fixed-width line. Tables are read in the order given, so the caller's argument
            // order must match the order of the lines in the file.
            return tablas.SelectMany(t => t.Rows.Cast<DataRow>()).Select(f => string.Concat(f.ItemArray)).ToArray();
        }

        private string[] Archivo(string nombre)
        {
            // Files are read as ISO-8859-1 and split on CRLF with empty entries removed. A
            // trailing line break therefore adds no empty record, and an empty file gives an empty
            // array.
            return File.ReadAllText(Path.Combine(carpeta, nombre), Encoding.GetEncoding("ISO-8859-1")).Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
        }

        [Fact]
        public void LosMovimientosYLasTransaccionesListanLoHechoYLaGrillaSePrevisualizaYSeExporta()
        {
            decimal cliente = DatosValores.Agente("Cliente Movimientos", 2, "30-55555555-1");
            Comprobante(24, cliente, "A", "3", 4711, DateTime.Today, 100, 21);
            // Takes the highest existing entry number plus 9000 so the two test lines cannot merge
            // with an existing entry. The finally block deletes them by this number.
            decimal asiento = Ui.Numero("SELECT coalesce(max(n_asientoglobal), 0) + 9000 FROM asientos");
            // The two lines balance: 250.5 on the debit side and -250.5 on the credit side, each
            // with its own note so each line can be found in the transactions grid.
            Ui.Sql(@"INSERT INTO asientos (id_empresa, n_asientoglobal, n_asientoport, fechaasiento, id_cuenta, principal_orig, creadoel, creadopor, observaciones)
                VALUES (1, @p0, @p0, now(), 0, 250.5, now(), 1, 'Linea Debe T'), (1, @p0, @p0, now(), 0, -250.5, now(), 1, 'Linea Haber T')", asiento);
            // The grid export is expected in the user's Personal folder under an Exp_tmp_ name.
            // Files already there are listed first so that Except leaves only the one this click
            // creates. Single fails if none or several appear.
            string documentos = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            frmMain principal = Programa.Abrir();
            try
            {
                Sesion.Navegar(principal, "nvMovimientosRealizados");
                GridView vista = Ui.Campo<GridView>(principal, "gridView1");
                string[] movimientos = Filas(principal, vista, "Usuario", "Movimiento", "Numero", "Agente", "Total");

                var antes = Directory.GetFiles(documentos, "Exp_tmp_*.XLS");
                Ui.En(principal, () => Ui.Campo<BarItem>(principal, "biExportar").PerformClick());
                string exportado = Directory.GetFiles(documentos, "Exp_tmp_*.XLS").Except(antes).Single();
                string contenido = File.ReadAllText(exportado);
                File.Delete(exportado);

                Ui.Despachar(Ui.Campo<BarItem>(principal, "bbiPrintPreview").PerformClick);
                // The preview form is found by its title and visibility, because the test has no
                // reference to it.
                Form vistaPrevia = Ui.Esperar(() => Ui.Run(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Alpha Contable" && f.Visible)));
                string[] impresas = Ui.En(vistaPrevia, () => vistaPrevia.Controls.OfType<DataGridView>().Single().Rows.Cast<DataGridViewRow>()
                    .Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToArray());
                string encabezado = Ui.En(vistaPrevia, () => vistaPrevia.Text);
                // Closes the preview only if it is still alive, so a preview already closed by the
                // program does not make the cleanup throw.
                Ui.Run(() => { if (!vistaPrevia.IsDisposed) vistaPrevia.Close(); });

                Sesion.Navegar(principal, "nvTransacciones");
                string[] transacciones = Filas(principal, vista, "Asiento", "Debe", "Haber", "Observaciones", "Usuario");

                // Expected row: user, movement type, fiscal number, agent and the total 100 + 21 =
                // 121.
                Assert.Contains("admin Factura A 0003-00004711 Cliente Movimientos 121", movimientos);
                Assert.Contains("<td>A 0003-00004711</td>", contenido);
                Assert.Equal("Alpha Contable", encabezado);
                Assert.Contains(impresas, f => f.Contains("|A 0003-00004711|") && f.Contains("|Cliente Movimientos|"));
                // The debit line shows 250,50 under Debe and 0 under Haber, and the credit line
                // shows the opposite. Filtering on the entry number prefix ignores every other
                // transaction in the grid.
                Assert.Equal(new[] { asiento + " 250,50 0 Linea Debe T admin", asiento + " 0 250,50 Linea Haber T admin" },
                    transacciones.Where(t => t.StartsWith(asiento + " ")).ToArray());
            }
            finally
            {
                Programa.Cerrar(principal);
                Ui.Sql("DELETE FROM asientos WHERE n_asientoglobal = @p0", asiento);
            }
        }

        [Fact]
        public void LosReportesDeCrystalRecibenLosParametrosQueLesPoneElCodigo()
        {
            // The dates are formatted with the current culture's short date pattern, the same way
            // the expected parameter values are produced, so the comparison does not depend on the
            // machine's locale.
            string d = "@Desde=" + new DateTime(2026, 3, 1).ToShortDateString(), h = "@Hasta=" + new DateTime(2026, 3, 31).ToShortDateString();
            // Each navigation key maps to the report file name followed by every parameter name
            // and value in the viewer's order. Only the asientos report has DesdeNumero, which
            // becomes 5, while HastaNumero stays at 0.
            var esperados = new Dictionary<string, string>
            {
                { "nvReporteAsientos", "Rep_Asientos_Contables_2.rpt @Id_Empresa=1 " + d + " " + h + " @Full_Access=1 @DesdeNumero=5 @HastaNumero=0 @AgruparCuentas=1" },
                { "nvReporteAsientosResumido", "Rep_Asientos_Contables_Resumido.rpt @Id_Empresa=1 " + d + " " + h + " @Full_Access=1" },
                { "nvReporteRetencionesSufridas", "Rep_Percepciones_Retenciones_Sufridas.rpt @Id_Empresa=1 " + d.Replace("=", "1=") + " " + h.Replace("=", "1=") + "" },
                { "nvReporteVentasTipoGasto", "Ventas_Servicio_TipoGasto.rpt @Id_Empresa=1 " + d + " " + h + " @Id_Ubicacion=0" },
                { "nvReporteVentasServicio", "Ventas_Servicio.rpt @Id_Empresa=1 " + d + " " + h + " @Id_Agente_Asiento=0 @Id_Prod_Serv=0 @Total_SubTotal=1" },
            };
            frmMain principal = Programa.Abrir();
            try
            {
                foreach (var esperado in esperados)
                {
                    Sesion.Navegar(principal, esperado.Key);
                    var reporte = Ui.Esperar<frmReporte>();
                    var controles = Ui.Campo<List<BaseEdit>>(reporte, "listaControles");
                    var visor = Ui.Campo<CrystalReportViewer>(reporte, "crystalReportViewer1");
                    // Fills the date range and, where that control exists, DesdeNumero, then
                    // clicks the button and reads what the viewer received. The result is the file
                    // name, a space, then each parameter as Name=first current value.
                    string visto = Ui.En(reporte, () =>
                    {
                        controles.Single(c => c.Name == "Desde").EditValue = new DateTime(2026, 3, 1);
                        controles.Single(c => c.Name == "Hasta").EditValue = new DateTime(2026, 3, 31);
                        controles.Where(c => c.Name == "DesdeNumero").ToList().ForEach(c => c.EditValue = "5");
                        Ui.Campo<SimpleButton>(reporte, "btnVerReporte").PerformClick();
                        // Backslashes become slashes before Path.GetFileName, so the file name is
                        // cut correctly whichever separator the report path uses.
                        return Path.GetFileName(((ReportDocument)visor.ReportSource).FileName.Replace('\\', '/')) + " "
                            + string.Join(" ", visor.ParameterFieldInfo.Select(p => p.Name + "=" + p.CurrentValues[0].Value));
                    });
                    // The report form must open as an MDI child of the main form. Cancel then
                    // closes it before the next report is opened.
                    bool hija = Ui.En(reporte, () => reporte.MdiParent == principal);
                    Ui.En(reporte, () => Ui.Campo<SimpleButton>(reporte, "btnCancelar").PerformClick());

                    Assert.Equal(esperado.Value, visto);
                    Assert.True(hija);
                }
            }
            finally
            {
                Programa.Cerrar(principal);
            }
        }

        [Fact]
        public void LasExportacionesRG3685YRG4597EscribenLosRegistrosDelPeriodo()
        {
            DateTime fecha = new DateTime(2019, 3, 14);
            // Clears every voucher in the two months this fact exports, so the files hold only the
            // three seeded below.
            Ui.Sql("DELETE FROM comprobantes_header WHERE fechaasiento BETWEEN '2019-02-01' AND '2019-03-31'");
            decimal cliente = DatosValores.Agente("Cliente RG", 2, "30-71111111-5");
            decimal proveedor = DatosValores.Agente("Proveedor RG", 5, "30-72222222-6");
            Comprobante(24, cliente, "A", "2", 15, fecha, 1000, 210, "iva_perc_orig = 30, total = 1240");
            // A zero-amount voucher with estado = 1. It appears only in the digital VAT book, as
            // the annulled record.
            Comprobante(24, cliente, "A", "2", 16, fecha, 0, 0, "estado = 1");
            Comprobante(38, proveedor, "A", "5", 321, fecha, 900, 94.5m, "iibb_perc_orig = 131, total = 1125.5");
            frmMain principal = Programa.Abrir();
            try
            {
                Ui.Despachar(() => Sesion.Navegar(principal, "nvRG3685"));
                var rg3685 = Ui.Esperar<frmRG3685ComprasVentas>();
                Ui.En(rg3685, () =>
                {
                    // The first export asks for the previous month, which has no vouchers. It must
                    // show the "no vouchers" message and write no file before the real period is
                    // exported.
                    Ui.Campo<DateEdit>(rg3685, "dtePeriodo").EditValue = new DateTime(2019, 2, 1);
                    Ui.Campo<TextEdit>(rg3685, "txtCarpeta").Text = carpeta;
                    Ui.Campo<SimpleButton>(rg3685, "btnExportar").PerformClick();
                    Ui.Campo<DateEdit>(rg3685, "dtePeriodo").EditValue = fecha;
                    Ui.Campo<SimpleButton>(rg3685, "btnExportar").PerformClick();
                    Ui.Campo<SimpleButton>(rg3685, "btnSalir").PerformClick();
                });
                Ui.Run(() => rg3685.Dispose());
                Ui.Despachar(() => Sesion.Navegar(principal, "nv4597LibroIvaDigital"));
                var rg4597 = Ui.Esperar<frmRG4597ComprasVentas>();
                Ui.En(rg4597, () =>
                {
                    Ui.Campo<DateEdit>(rg4597, "dtePeriodo").EditValue = fecha;
                    Ui.Campo<TextEdit>(rg4597, "txtCarpeta").Text = carpeta;
                    Ui.Campo<SimpleButton>(rg4597, "btnExportar").PerformClick();
                    Ui.Campo<SimpleButton>(rg4597, "btnSalir").PerformClick();
                });
                Ui.Run(() => rg4597.Dispose());

                Assert.Equal("No hay comprobantes en el período 02/2019.", Ui.Mensajes[0]);
                Assert.Empty(Directory.GetFiles(carpeta, "*201902.txt"));
                string[] ventas = Archivo("REGINFO_CV_VENTAS_CBTE_201903.txt");
                Assert.Equal(Registros(BO.Reportes.getDatosRG3685_VENTAS(1, 3, 2019)), ventas);
                // The first 36 characters are the date (8), a 3-digit type, the branch padded to 5
                // ("00002") and the number padded to 20 ("…0015").
                Assert.Equal("20190314" + "001" + "00002" + "00000000000000000015", ventas.Single().Substring(0, 36));
                // The total sits at offset 108 with 15 digits and two implied decimals: 1240.00
                // becomes 124000, padded to "000000000124000".
                Assert.Equal("000000000124000", ventas.Single().Substring(108, 15));
                Assert.Equal(266, ventas.Single().Length);
                // The rate line repeats type, branch and number, then the net 1000.00 as
                // "000000000100000" and the VAT 210.00 as "000000000021000".
                Assert.Equal(new[] { "001" + "00002" + "00000000000000000015" + "000000000100000" + "0005" + "000000000021000" },
                    Archivo("REGINFO_CV_VENTAS_ALICUOTAS_201903.txt"));
                string compra = Archivo("REGINFO_CV_COMPRAS_CBTE_201903.txt").Single();
                Assert.Equal(Registros(BO.Reportes.getDatosRG3685_COMPRAS(1, 3, 2019)).Single(), compra);
                Assert.Equal(325, compra.Length);
                // These 67 characters are a 2-character code, the supplier CUIT digits padded to
                // 20, the name padded to 30 and the total. 900 + 94.5 + 131 = 1125.50 becomes
                // "000000000112550".
                Assert.Equal("80" + "00000000030722222226" + "Proveedor RG".PadRight(30) + "000000000112550", compra.Substring(52, 67));
                Assert.EndsWith("000000000090000" + "0004" + "000000000009450", Archivo("REGINFO_CV_COMPRAS_ALICUOTAS_201903.txt").Single());
                Assert.Empty(Archivo("REGINFO_CV_COMPRAS_IMPORTACIONES_201903.txt"));
                string[] libro = Archivo("LIBRO_IVA_DIGITAL_VENTAS_CBTE_201903.txt");
                Assert.Equal(Registros(BO.Reportes.getDatosRG3685_VENTAS(1, 3, 2019), BO.Reportes.getDatosRG4597_COMPROBANTES_ANULADOS(1, 3, 2019)), libro);
                Assert.Equal(ventas[0], libro[0]);
                Assert.StartsWith("20190314" + "001" + "00002" + "00000000000000000016", libro[1]);
                Assert.Contains("COMPROBANTE ANULADO", libro[1]);
                // The purchases file of the digital VAT book must match the RG 3685 purchases file
                // line for line.
                Assert.Equal(Archivo("REGINFO_CV_COMPRAS_CBTE_201903.txt"), Archivo("LIBRO_IVA_DIGITAL_COMPRAS_CBTE_201903.txt"));
            }
            finally
            {
                Programa.Cerrar(principal);
                Directory.Delete(carpeta, true);
            }
        }

        [Fact]
        public void LasExportacionesSicoreYSifereEscribenLasRetencionesYPercepcionesDelPeriodo()
        {
            DateTime fecha = new DateTime(2019, 6, 20);
            Ui.Sql("DELETE FROM comprobantes_header WHERE fechaasiento BETWEEN '2019-06-01' AND '2019-06-30'");
            decimal cliente = DatosValores.Agente("Cliente Sicore", 2, "30-73333333-7");
            decimal proveedor = DatosValores.Agente("Proveedor Sicore", 5, "30-74444444-8");
            // Gives the supplier an address, a city and jurisdiction 902. These then appear in the
            // SICORE subjects file and in the SIFERE perception line.
            Ui.Sql("UPDATE agentes SET direccion = 'Av 2', ciudad = 'La Plata', jurisdiccion = '902' WHERE generadorid = @p0", proveedor);
            Comprobante(39, proveedor, "X", "1", 7, fecha, 5000, 0, "ig_retenc_orig = 120, iva_retenc_orig = 60");
            Comprobante(24, cliente, "A", "2", 15, fecha, 1000, 210, "iva_perc_orig = 30, total = 1240");
            // Jurisdiction 901 is set on this voucher itself and is the one the SIFERE retention
            // line shows.
            Comprobante(25, cliente, "X", "2", 9, fecha, 1100, 0, "iibb_retenc_orig = 40, jurisdiccion = '901'");
            Comprobante(38, proveedor, "A", "5", 321, fecha, 900, 94.5m, "iibb_perc_orig = 131");
            frmMain principal = Programa.Abrir();
            try
            {
                Ui.Despachar(() => Sesion.Navegar(principal, "nvRGSifereSicore"));
                var exportacion = Ui.Esperar<frmExportacionRetPerc>();
                Ui.En(exportacion, () =>
                {
                    Ui.Campo<DateEdit>(exportacion, "dtePeriodo").EditValue = fecha;
                    // A folder that does not exist makes the first SIFERE export fail with a path
                    // error. The later exports use the real folder.
                    Ui.Campo<TextEdit>(exportacion, "txtCarpeta").Text = Path.Combine(carpeta, "no existe");
                    Ui.Campo<SimpleButton>(exportacion, "btnSifere").PerformClick();
                    Ui.Campo<TextEdit>(exportacion, "txtCarpeta").Text = carpeta;
                    // The regime codes typed here are the ones passed to the IVA retention and
                    // perception procedures in the expected records, 499 and 493.
                    Ui.Campo<TextEdit>(exportacion, "txtRegimenRetencionIVA").Text = "499";
                    Ui.Campo<TextEdit>(exportacion, "txtRegimenPercepcionIVA").Text = "493";
                    Ui.Campo<SimpleButton>(exportacion, "btnSicore").PerformClick();
                    Ui.Campo<SimpleButton>(exportacion, "btnSifere").PerformClick();
                    Ui.Campo<SimpleButton>(exportacion, "btnSalir").PerformClick();
                });
                Ui.Run(() => exportacion.Dispose());

                Assert.StartsWith("Could not find a part of the path", Ui.Mensajes[0]);
                string[] sicore = Archivo("SICORE_RETENCIONES_PERCEPCIONES_201906.txt");
                Assert.Equal(Registros(BO.Reportes.getDatosRetencionesSICORE(1, 6, 2019), BO.Reportes.getDatosRetencionesIVA_V2(1, 6, 2019, "499"),
                    BO.Reportes.getDatosPercepcionesIVA_V2(1, 6, 2019, "493")), sicore);
                // The first 92 characters are: 2-character code, date, branch and number padded to
                // 8 digits each, the voucher amount, two 3-character codes, one character, the
                // base, date again, "01", "0" and the withheld amount. Voucher 7 gives two lines,
                // 120 and 60. Voucher 15 gives the 30 perception on a 1240 total.
                Assert.Equal(new[] { "06" + "20/06/2019" + "0000000100000007" + "0000000005000,00" + "217" + "000" + "1" + "00000005000,00" + "20/06/2019" + "01" + "0" + "00000000120,00",
                                     "06" + "20/06/2019" + "0000000100000007" + "0000000005000,00" + "767" + "499" + "1" + "00000005000,00" + "20/06/2019" + "01" + "0" + "00000000060,00",
                                     "01" + "20/06/2019" + "0000000200000015" + "0000000001240,00" + "767" + "493" + "2" + "00000001000,00" + "20/06/2019" + "01" + "0" + "00000000030,00" },
                    sicore.Select(l => l.Substring(0, 92)).ToArray());
                // Every SICORE line must be exactly 144 characters long.
                Assert.All(sicore, l => Assert.Equal(144, l.Length));
                // Subjects: the CUIT without dashes, then the name, address and city each padded
                // to 20. The client has no address or city, so those 40 positions are blanks.
                Assert.Equal(new[] { "30733333337" + "Cliente Sicore".PadRight(20) + new string(' ', 40) + "00" + new string(' ', 8) + "80",
                                     "30744444448" + "Proveedor Sicore".PadRight(20) + "Av 2".PadRight(20) + "La Plata".PadRight(20) + "00" + new string(' ', 8) + "80" },
                    Archivo("SICORE_SUJETOS_201906.txt"));
                // Jurisdiction, CUIT with dashes, date, branch padded to 4, number padded to 16,
                // two letters, branch and number together in 20 digits, then 40 as "00000040,00".
                Assert.Equal(new[] { "901" + "30-73333333-7" + "20/06/2019" + "0002" + "0000000000000009" + "R" + "X" + "00000000000200000009" + "00000040,00" },
                    Archivo("SIFERE_RETENCIONES_201906.txt"));
                // The perception line takes the supplier's jurisdiction 902, branch "0005", the
                // number padded to 8 and the amount 131.
                Assert.Equal(new[] { "902" + "30-74444444-8" + "20/06/2019" + "0005" + "00000321" + "F" + "A" + "00000131,00" },
                    Archivo("SIFERE_PERCEPCIONES_201906.txt"));
            }
            finally
            {
                Programa.Cerrar(principal);
                Directory.Delete(carpeta, true);
            }
        }

        [Fact]
        public void LosPadronesDeArbaYAgipDelMesSeImportanYSinArchivoSeInformaElError()
        {
            // mes is the current month as MMyyyy, the suffix every register file name carries.
            string padrones = "/var/lib/postgresql/padrones", mes = DateTime.Today.ToString("MMyyyy");
            Directory.CreateDirectory(padrones);
            string agip = Path.Combine(padrones, "ARDJU008" + mes + ".txt");
            // The AGIP file is removed first so the first AGIP import must fail and report which
            // file it looked for.
            File.Delete(agip);
            // The {0} placeholders take mes, so both lines carry the current month. The same two
            // lines go into the perceptions file and the retentions file.
            string lineas = "P;25{0};01{0};28{0};20111111112;D;N;N;1,50;03;\r\nR;25{0};01{0};28{0};20111111112;D;N;N;0,75;02;\r\n";
            File.WriteAllText(Path.Combine(padrones, "PadronRGSPer" + mes + ".txt"), string.Format(lineas, mes));
            File.WriteAllText(Path.Combine(padrones, "PadronRGSRet" + mes + ".txt"), string.Format(lineas, mes));
            frmMain principal = Programa.Abrir();
            try
            {
                Sesion.Clic(principal, "bbiImportarPadron");
                Sesion.Clic(principal, "bbiImportarPadronAGIP");
                string error = Ui.Mensajes.First(m => m.StartsWith("Error al realizar la importación de Datos del Padron:"));
                // Written as ISO-8859-1 so the Ñ in the name is stored as a single byte the
                // importer can read back.
                File.WriteAllText(agip, string.Format("26{0};01{0};28{0};20111111112;C;S;N;1,00;0,50;01;02;PEÑA JUAN\r\n", mes), Encoding.GetEncoding("ISO-8859-1"));
                // Clearing the messages leaves only those from the second AGIP import for the
                // success assertion.
                Ui.Mensajes.Clear();
                Sesion.Clic(principal, "bbiImportarPadronAGIP");

                Assert.Contains("ARDJU008" + mes + ".txt", error);
                Assert.Contains("Se realizó la importación de datos exitosamente. ", Ui.Mensajes);
                // Group 03 with rate 1,50 comes from the P line, and 0,75 in the retentions table
                // comes from the R line.
                Assert.Equal(1.5m, Ui.Numero("SELECT alicuota FROM ibrutos_grupos_percepciones WHERE cuit = '20111111112' AND grupo = '03'"));
                Assert.Equal(0.75m, Ui.Numero("SELECT alicuota FROM ibrutos_grupos_retenciones WHERE cuit = '20111111112'"));
                // The stored rates come back with a dot as decimal separator: 1,00 and 0,50 read
                // as 1.00 and 0.50.
                Assert.Equal("PEÑA JUAN 1.00 0.50", Ui.Sql("SELECT razon_social || ' ' || alicuota_percepcion || ' ' || alicuota_retencion FROM padron_agip WHERE cuit = '20111111112'"));
            }
            finally
            {
                Programa.Cerrar(principal);
                // Removes all three register files whether the fact passed or failed.
                foreach (string nombre in new[] { "ARDJU008", "PadronRGSPer", "PadronRGSRet" }) File.Delete(Path.Combine(padrones, nombre + mes + ".txt"));
            }
        }

        /// <summary>Picks the file in the open file dialog of the program, as a user types its name and presses Open.</summary>
        private static void ElegirArchivo(string ruta)
        {
            // Waits until a visible common dialog form with an accept button exists, because the
            // dialog opens only after the dispatched click.
            Form dialogo = Ui.Esperar(() => Ui.Run(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.AcceptButton != null && f.GetType().FullName == "System.Windows.Forms.CommonDialog+DialogForm")));
            Ui.En(dialogo, () =>
            {
                // Local recursive function that flattens the control tree depth-first, each
                // control followed by its descendants.
                IEnumerable<Control> Todos(Control c) => c.Controls.Cast<Control>().SelectMany(h => new[] { h }.Concat(Todos(h)));
                // The first combo box in DropDown style is the editable file name box. Its text is
                // set before Open is clicked.
                Todos(dialogo).First(c => c.GetType() == typeof(System.Windows.Forms.ComboBox)
                    && ((System.Windows.Forms.ComboBox)c).DropDownStyle == ComboBoxStyle.DropDown).Text = ruta;
                ((Button)dialogo.AcceptButton).PerformClick();
            });
        }

        [Fact]
        public void LosComprobantesDeMisComprobantesSeControlanYSeImportanComoUnAsientoCadaUno()
        {
            DatosValores.Cuentas();
            // Adds each account only if no account with that name exists, so repeated runs do not
            // create duplicates.
            foreach (string nombre in new[] { "Ventas", "IVA Débito Fiscal" })
                Ui.Sql("INSERT INTO cuentas (id_empresa, cuentanombre, cuentanumero, imputable) SELECT 1, @p0::varchar, 'V-' || @p0::varchar, 'S' WHERE NOT EXISTS (SELECT 1 FROM cuentas WHERE cuentanombre = @p0::varchar)", nombre);
            string archivo = Path.Combine(carpeta, "comprobantes.csv");
            // A title line, a header line and two vouchers written with thousands dots and decimal
            // commas. Voucher 120 has 1.000,00 net plus 210,00 VAT. Voucher 121 has 200,00 net
            // plus 50,00 exempt plus 21,00 VAT.
            File.WriteAllText(archivo, "Mis Comprobantes Emitidos - CUIT 30712345671\r\n"
                + "Fecha;Tipo;Punto de Venta;Número Desde;Número Hasta;Cód. Autorización;Tipo Doc. Receptor;Nro. Doc. Receptor;Denominación Receptor;Tipo Cambio;Moneda;"
                + "Imp. Neto Gravado 21 %;Imp. Neto Gravado 10%;Imp. Neto No Gravado 10%;Imp. Op. Exentas;IVA 21 %;IVA 10 %;Imp. Total\r\n"
                + "10/11/2026;1 - Factura A;2;120;120;71234567890123;80;30711111112;Importado Uno SA;1;$;1.000,00;0,00;0,00;0,00;210,00;0,00;1.210,00\r\n"
                + "12/11/2026;6 - Factura B;2;121;121;71234567890124;96;20111222;Importado Dos;1;$;0,00;200,00;0,00;50,00;0,00;21,00;271,00\r\n");
            frmMain principal = Programa.Abrir();
            try
            {
                Sesion.Navegar(principal, "nvImportarVENTASAFIP");
                var importacion = Ui.Esperar<frmImportarVentas_AFIP>();
                // Importing before any file is chosen and checked must be refused with the
                // validation message asserted below.
                Ui.En(importacion, () => Ui.Campo<SimpleButton>(importacion, "btnImportarVentasAfip").PerformClick());
                Ui.Despachar(() => Ui.Campo<SimpleButton>(importacion, "btnSeleccionarArchivo").PerformClick());
                ElegirArchivo(archivo);
                GridView vista = Ui.Campo<GridView>(importacion, "gridView1");
                // Waits until both CSV rows are loaded into the grid before the data is checked.
                Ui.Esperar(() => Ui.En(importacion, () => vista.RowCount == 2));
                bool controlado = Ui.En(importacion, () =>
                {
                    Ui.Campo<SimpleButton>(importacion, "btnControlarDatos").PerformClick();
                    return Ui.Campo<CheckBox>(importacion, "checkBox1").Checked;
                });
                Ui.En(importacion, () => Ui.Campo<SimpleButton>(importacion, "btnImportarVentasAfip").PerformClick());
                // Reads the six resulting lines one per query, using OFFSET 0 to 5 in generadorid
                // order.
                string[] asientos = Enumerable.Range(0, 6).Select(i => (string)Ui.Sql(@"SELECT fechaasiento::date || ' ' || c.cuentanombre || ' ' || principal_orig
                    FROM asientos a JOIN cuentas c ON c.generadorid = a.id_cuenta WHERE a.idmodulo = 47 AND a.titulo LIKE '%Importado%' ORDER BY a.generadorid OFFSET @p0", i)).ToArray();

                Assert.Equal("Los datos deberan ser validados previamente.", Ui.Mensajes[0]);
                Assert.True(controlado);
                // Each voucher becomes one entry: the total on the debit side, with net and VAT
                // negative. For voucher 121 the account Ventas gets 200 + 50 = 250, VAT 21 and the
                // debit 271.
                Assert.Equal(new[] { "2026-11-10 Deudores por Ventas 1210.00", "2026-11-10 Ventas -1000.00", "2026-11-10 IVA Débito Fiscal -210.00",
                                     "2026-11-12 Deudores por Ventas 271.00", "2026-11-12 Ventas -250.00", "2026-11-12 IVA Débito Fiscal -21.00" }, asientos);
                // The entry title is the voucher type, branch-number and receiver name as read
                // from the CSV.
                Assert.Equal("1 - Factura A 2-120 Importado Uno SA", Ui.Sql("SELECT titulo FROM asientos WHERE titulo LIKE '%Importado Uno%' LIMIT 1"));
                Ui.En(importacion, () => importacion.Close());
            }
            finally
            {
                Programa.Cerrar(principal);
                // Deletes each imported entry by its distinct entry number through
                // sp_Asientos_Libres_Header_Del, then removes the folder with the CSV.
                Ui.Sql("SELECT sp_Asientos_Libres_Header_Del(n) FROM (SELECT DISTINCT n_asientoglobal AS n FROM asientos WHERE idmodulo = 47 AND titulo LIKE '%Importado%') e");
                Directory.Delete(carpeta, true);
            }
        }
    }
}
