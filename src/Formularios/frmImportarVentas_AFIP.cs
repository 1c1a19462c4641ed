/*
 * Loads a semicolon-separated sales voucher export into a grid, checks it, and posts one journal
 * entry per voucher. Picking a file parses it into a DataTable, renames its headers to the grid's
 * field names and keeps it in firstTable, which the check and the posting both read. The check
 * must run first: it clears and then may set the disabled checkbox, and posting refuses to run
 * unless that box is checked. Posting turns firstTable into debit and credit lines through
 * LineasDeAsientos. It groups consecutive lines by entry number and saves each group through
 * AsientosDA.InsertarAsiento.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Alpha.Util;
using System.IO;
using System.Data.OleDb;
using Alpha.Contable.Complementos.ViewModels;
using Alpha.Contable.Complementos.Entities;
using DevExpress.XtraEditors;

namespace Alpha.Contable.Complementos.Formularios
{
    public partial class frmImportarVentas_AFIP : Form
    {
        public frmImportarVentas_AFIP()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads the file as plain text, not as a spreadsheet. It skips lines until one contains
        /// "Fecha;", splits that line on ';' to name the columns, then adds every later line whose
        /// field count matches the header's. It returns null when the file is empty or no such line
        /// appears, so callers must check for null.
        /// </summary>
        private static DataTable GetDataTableFromXLS_VentasAFIP(string path, bool isFirstRowHeader)
        {
            StreamReader sr = new StreamReader(path);
            String line = sr.ReadLine();

            //Obtengo primera fila y veo si contiene segun

            if (line == null)
            {
                return null;
            }

            // Lines above the table are discarded. The first line that contains the text anywhere,
            // not only at its start, becomes the header.
            while (line != null && !line.Contains("Fecha;"))
            {
                line = sr.ReadLine();
            }

            if (line == null)
            {
                return null;
            }

            string row = line;

            string[] rowValues = row.Split(';');
            //cargo los titulos
            DataTable table = new DataTable();
            // Each field becomes a string column named by its text. A header text that repeats
            // makes Columns.Add throw, and an empty field gets a default column name.
            foreach (string headerWord in rowValues)
            {
                table.Columns.Add(new DataColumn(headerWord));
            }

            while (!sr.EndOfStream)
            {

                string rowesto = sr.ReadLine();
                rowValues = rowesto.Split(';');

                // Lines with fewer or more fields, such as blank lines, are skipped without
                // notice. A value that itself contains ';' splits into extra fields, so its line
                // is dropped too.
                if (rowValues.Length == table.Columns.Count)
                {
                    DataRow dr = table.NewRow();
                    dr.ItemArray = rowValues;
                    table.Rows.Add(dr);
                }
            }
            return table;
        }
        /// <summary>
        /// The loaded vouchers, used by the check, by LineasDeAsientos and as the grid's data
        /// source. Until a file is chosen it has no columns and no rows.
        /// </summary>
        DataTable firstTable = new DataTable();
        private void btnSeleccionarArchivo_Click(object sender, EventArgs e)
        {
            // Picking a new file voids an earlier check, so the vouchers must be checked again
            // before posting.
            checkBox1.CheckState = CheckState.Unchecked;
            OpenFileDialog openFileDialog = new OpenFileDialog();
            DialogResult resultadoDialogo = openFileDialog.ShowDialog();

            if (resultadoDialogo == DialogResult.OK)
            {
                string archivo = openFileDialog.FileName;
                DataTable tbl = GetDataTableFromXLS_VentasAFIP(archivo, true);

                // A null table means no header line with "Fecha;" was found. Nothing is replaced
                // then, and the grid keeps its earlier data.
                if (tbl == null)
                {
                    MessageBox.Show("Error");

                }
                else
                {
                    firstTable = (tbl);
                    int items = 0; int importados = 0; int contAsientos = 0;
                    // Each export header is renamed to the FieldName of a grid column, which is
                    // how the grid finds its data. For a missing header the indexer returns null
                    // and the rename throws, and the catch shows the message. Headers renamed
                    // before the failing one keep their new names, while later ones keep their
                    // export names.
                    try
                    {
                        //seteo los nombres de los titulos
                        tbl.Columns["Fecha"].ColumnName = "colFecha";
                        tbl.Columns["Tipo"].ColumnName = "colTipo";
                        tbl.Columns["Punto de Venta"].ColumnName = "colPtoVta";
                        tbl.Columns["Número Desde"].ColumnName = "colNroDesde";
                        tbl.Columns["Número Hasta"].ColumnName = "colNroHasta";
                        tbl.Columns["Cód. Autorización"].ColumnName = "colCAE";
                        tbl.Columns["Tipo Doc. Receptor"].ColumnName = "colTipoDocumento";
                        tbl.Columns["Nro. Doc. Receptor"].ColumnName = "colNroDocumento";
                        tbl.Columns["Denominación Receptor"].ColumnName = "colDenominacion";
                        tbl.Columns["Tipo Cambio"].ColumnName = "colTipoCambio";
                        tbl.Columns["Moneda"].ColumnName = "colMoneda";
                        tbl.Columns["Imp. Neto Gravado 21 %"].ColumnName = "colNeto21";
                        tbl.Columns["Imp. Neto Gravado 10%"].ColumnName = "colNeto10_5";
                        tbl.Columns["Imp. Neto No Gravado 10%"].ColumnName = "colNetoNoGravado";
                        tbl.Columns["Imp. Op. Exentas"].ColumnName = "colExento";
                        tbl.Columns["IVA 21 %"].ColumnName = "colIva21";
                        tbl.Columns["IVA 10 %"].ColumnName = "colIva10_5";
                        tbl.Columns["Imp. Total"].ColumnName = "colTotal";
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }


                    //borro la o las fila donde estan los nombres de las columnas
                    foreach (DataRow row in firstTable.Rows)
                    {
                        if (row["colFecha"].ToString().ToLower() == "colFecha")
                        {
                            row.Delete();
                            firstTable.Rows[0].Delete();
                        }
                        else
                        {
                            items++;
                            if (row[0].ToString().Trim() != String.Empty)
                                importados++;
                            var perrito = row[4].ToString();
                        }
                    }

                    // The grid shows only the columns whose FieldName matches a renamed column.
                    // colId points to idUnico, which no rename creates.
                    gridControl1.DataSource = firstTable;
                    gridView1.GridControl = gridControl1;
                }
            }
        }

        /// <summary>
        /// Scans the non-deleted rows and counts a voucher as entered before when its colNroDesde
        /// text is exactly "5". If no row matches, it checks the box that unlocks posting;
        /// otherwise it warns and leaves the box cleared. With no file loaded, firstTable has no
        /// rows, so the box gets checked.
        /// </summary>
        private void btnControlarDatos_Click(object sender, EventArgs e)
        {
            checkBox1.CheckState = CheckState.Unchecked;
            decimal importeDebe = 0;
            decimal importeHaber = 0;

            bool existenComprobantes = false;
            foreach (DataRow row in firstTable.Rows)
            {
                if (((row.RowState == DataRowState.Deleted) == false))
                {
                    string comproabnteNro = row["colNroDesde"].ToString();
                    string tipoComproabnte = row["colTipo"].ToString();

                    if(comproabnteNro == "5")
                    {
                        existenComprobantes = true;
                    }

                    string cliente = row["colNroDocumento"].ToString();
                }
            }

            if (existenComprobantes)
            {
                MessageBox.Show("Existen comprobantes  ya ingresados anteriormente", "¡Atención!", MessageBoxButtons.OK, MessageBoxIcon.Hand );
            }
            else
            {
                checkBox1.CheckState = CheckState.Checked;
            }

        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Reports whether a text amount parses after conversion from comma-decimal form. Dots are
        /// removed as thousands separators and the comma becomes the decimal point, so "1.234,56"
        /// becomes "1234.56" and yields true. An empty cell or DBNull gives "" and false, and a
        /// null argument throws.
        /// </summary>
        public static bool EsImporteContableValido(object Expression)
        {
            double retNum;
            string str = Expression.ToString().Replace(".", "");
            str = str.Replace(",", ".");
            // NumberStyles.Any also accepts signs, parentheses, spaces and the invariant currency
            // symbol, so "-150,00" reads as -150.
            Boolean isNum = Double.TryParse(Convert.ToString(str), System.Globalization.NumberStyles.Any, System.Globalization.NumberFormatInfo.InvariantInfo, out retNum);
            System.Diagnostics.Debug.WriteLine(retNum);
            return isNum;
        }
        /// <summary>
        /// Same conversion as EsImporteContableValido, but returns the value; text that fails to
        /// parse yields 0, so a blank amount adds nothing to a sum. Input must use a comma for
        /// decimals, since a dot is always dropped: "12.5" reads as 125.
        /// </summary>
        public static decimal ExtraerDecimalDDXLS(object Expression)
        {
            decimal retNum;
            string str = Expression.ToString().Replace(".", "");
            str = str.Replace(",", ".");
            Boolean isNum = decimal.TryParse(Convert.ToString(str), System.Globalization.NumberStyles.Any, System.Globalization.NumberFormatInfo.InvariantInfo, out retNum);
            System.Diagnostics.Debug.WriteLine(retNum);

            return retNum;
        }

        private void btnImportarVentasAFIP_Click(object sender, EventArgs e)
        {

            // The checkbox is disabled in the designer: it is cleared on every load and set by a
            // check that finds no voucher entered before, and it must be checked before posting.
            if (checkBox1.CheckState != CheckState.Checked)
            {
                MessageBox.Show("Los datos deberan ser validados previamente.", "¡Atención!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // Only Yes goes on. No, Cancel and closing the box all end the import with nothing
            // saved.
            DialogResult dlgResult = MessageBox.Show("¿Confirma realizar la importacion de asientos contables?", "¡Atención!", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (dlgResult != DialogResult.Yes)
            {
                MessageBox.Show("Accion cancelada.", "¡Atención!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            else
            {

                AsientoHeader asiento = new AsientoHeader();
                BindingList<DetalleAsientoViewModel> detallesD = new BindingList<DetalleAsientoViewModel>();
                BindingList<DetalleAsientoViewModel> detallesH = new BindingList<DetalleAsientoViewModel>();

             

                int items = 0; int importados = 0;
                int idActual = 0;
                int idAnterior = 0;

                // Each voucher yields two or three consecutive lines that share one idAsiento, and
                // the loop below relies on that order to group them.
                DataTable lineas = LineasDeAsientos();
                foreach (DataRow row in lineas.Rows)
                {
                    // The lines table is built fresh and never has deleted rows. So items equals
                    // this row's index plus one, and lineas.Rows[items] below is the next row.
                    if (((row.RowState == DataRowState.Deleted) == false))
                    {
                        items++;
                        bool ok = int.TryParse((row["idAsiento"]).ToString(), out idActual);
                        // idAnterior starts at 0 and entry numbers start at 1, so the first line
                        // always opens an entry. Each new number starts a fresh header and empty
                        // lists, taking the date and title from that line.
                        if (idAnterior != idActual)
                        {
                            asiento = new AsientoHeader();
                            detallesD.Clear();
                            detallesH.Clear();

                            DateTime fecAsiento;
                            // Convert.ToDateTime uses the current culture and throws on text it
                            // cannot read. No try here catches it, and entries inserted before
                            // that line are not undone.
                            fecAsiento = System.Convert.ToDateTime((row["F1"].ToString()));
                            asiento.FechaAsiento = fecAsiento;
                            asiento.Titulo = row["F2"].ToString();
                            idAnterior = idActual;
                        }
                        DetalleAsientoViewModel detA = new DetalleAsientoViewModel();
                        decimal codCuenta;
                        bool isDecimal = decimal.TryParse((row["IdCuenta"]).ToString(), out codCuenta);

                        detA.IdCuenta = codCuenta;
                        detA.Observaciones = string.Empty;
                        detA.Estado = Estado.Nuevo;
                        detA.IdMonedaOp = (decimal)(1);
                        detA.Moneda = "Pesos";
                        detA.TipoCambio = 1;
                        detA.ModoTipoCambio = "Concertado";
                        detA.NombreCuenta = (row["CuentaNombre"]).ToString();
                        detA.IdUnidadServicio = 2;
                        detA.TipoOp = "1 Libre";
                        detA.CondicionImp = 1;
                        detA.Id_Banco = 0;
                        detA.Numero = "";
                        detA.FechaValor = asiento.FechaAsiento;
                        // Debe is tried first: a readable Debe makes the line a debit with its
                        // value as it stands. Otherwise a readable Haber makes it a credit, and a
                        // line with neither is left out of the entry.
                        if (EsImporteContableValido(row[3]))
                        {
                            detA.Importe = ExtraerDecimalDDXLS(row[3]);
                            detallesD.Add(detA);
                        }
                        else if (EsImporteContableValido(row[4]))
                        {
                            // Credits are stored negated, so a Haber of "1000,00" goes to
                            // detallesH as -1000.
                            detA.Importe = -1 * ExtraerDecimalDDXLS(row[4]);
                            detallesH.Add(detA);
                        }

                        // Looks one line ahead to learn whether this line closes its entry. Past
                        // the last line the value -1 forces the close, and an unreadable next
                        // idAsiento gives 0, which also differs.
                        int idSiguiente;
                        if (lineas.Rows.Count > items)
                        {
                            DataRow rowSiguiente = lineas.Rows[items];
                            bool anda = int.TryParse((rowSiguiente["idAsiento"]).ToString(), out idSiguiente);
                        }
                        else
                        {
                            idSiguiente = -1;
                        }

                        // Worked case: ids 1,1,1,2,2 save entry 1 at the third line, where the
                        // next id is 2, and entry 2 at the fifth, where -1 applies.
                        if (idSiguiente != idActual)
                        {

                            //hubo un cambio (no incluye el primero)

                            if (!Alpha.Contable.Complementos.DA.AsientosDA.InsertarAsiento(asiento, detallesD, detallesH))
                            {
                                // The first failed insert stops the loop. Entries inserted before
                                // it are not undone here, and neither the success message nor
                                // DialogResult follows.
                                XtraMessageBox.Show("No se pudo guardar el asiento", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                importados = 0;
                                return;
                            }
                            else
                            {
                                importados++;
                                detallesD.Clear();
                                detallesH.Clear();
                            }

                        }

                    }


                }

                // With no lines at all, nothing is inserted and no message appears.
                if (importados > 0)
                {
                    XtraMessageBox.Show("Se importaron los asientos exitosamente", "Todo OK", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Setting DialogResult closes the form when it was opened with ShowDialog.
                    // Unchecking the box forces a new check before any further import.
                    DialogResult = DialogResult.OK;
                    checkBox1.Checked = false;
                }

            }
        }

        /// <summary>
        /// The lines of the vouchers' journal entries, laid out as the posting above reads them
        /// (that of the journal-entry import): idAsiento, the date (F1), the title (F2), the debit
        /// (fourth column), the credit (fifth) and the account. Each voucher is one entry: its
        /// total to the clients' account, its net amounts to Ventas and its VAT to IVA Débito
        /// Fiscal, the accounts a sales voucher posts to.
        /// </summary>
        private DataTable LineasDeAsientos()
        {
            DataTable lineas = new DataTable();
            foreach (string columna in new[] { "idAsiento", "F1", "F2", "Debe", "Haber", "IdCuenta", "CuentaNombre" })
                lineas.Columns.Add(columna);
            // With a null result the list is empty, and every account below is null.
            var cuentas = DA.CuentasDA.selectById_Empresa(Program.IdEmpresa) ?? new System.Collections.Generic.List<Cuentas>();
            // The clients' account is the first one with Id_Rol 2; Ventas and IVA Débito Fiscal
            // are matched by exact name. A missing account writes null, which the posting reads as
            // account 0 with an empty name.
            Cuentas clientes = cuentas.FirstOrDefault(c => c.Id_Rol == 2);
            Cuentas ventas = cuentas.FirstOrDefault(c => c.CuentaNombre == "Ventas");
            Cuentas iva = cuentas.FirstOrDefault(c => c.CuentaNombre == "IVA Débito Fiscal");
            int asiento = 0;
            foreach (DataRow row in firstTable.Rows)
            {
                if (row.RowState == DataRowState.Deleted)
                    continue;
                // Entry numbers start at 1 and follow the table's row order, one per non-deleted
                // voucher.
                asiento++;
                // With colTipo "6", colPtoVta "3", colNroDesde "125" and colDenominacion "X", the
                // title is "6 3-125 X".
                string titulo = row["colTipo"] + " " + row["colPtoVta"] + "-" + row["colNroDesde"] + " " + row["colDenominacion"];
                // Each amount goes through ExtraerDecimalDDXLS, so a blank cell adds 0: nets of
                // 800, 200, 0 and blank give 1000.
                decimal neto = ExtraerDecimalDDXLS(row["colNeto21"]) + ExtraerDecimalDDXLS(row["colNeto10_5"])
                               + ExtraerDecimalDDXLS(row["colNetoNoGravado"]) + ExtraerDecimalDDXLS(row["colExento"]);
                decimal impuesto = ExtraerDecimalDDXLS(row["colIva21"]) + ExtraerDecimalDDXLS(row["colIva10_5"]);
                // The debit is the total's text exactly as in the file, read later by the same
                // comma-decimal conversion. A blank total is not valid, and since Haber is blank
                // too, the posting drops that line.
                lineas.Rows.Add(asiento, row["colFecha"], titulo, row["colTotal"], "", clientes?.Generadorid, clientes?.CuentaNombre);
                // The credit is written as "0.00" with a comma, so 1000 becomes "1000,00" with no
                // thousands dot and reads back as 1000. With a total of "1.210,00" and VAT of 210,
                // the entry is a debit of 1210 against credits of 1000 and 210.
                lineas.Rows.Add(asiento, row["colFecha"], titulo, "", neto.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).Replace('.', ','), ventas?.Generadorid, ventas?.CuentaNombre);
                // A voucher without VAT gets no IVA line, so its entry has only two lines.
                if (impuesto != 0)
                    lineas.Rows.Add(asiento, row["colFecha"], titulo, "", impuesto.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture).Replace('.', ','), iva?.Generadorid, iva?.CuentaNombre);
            }
            return lineas;
        }

        /// <summary>
        /// Paints each data row whose Denominacion shows empty text with a salmon-to-seashell
        /// gradient, so vouchers without a receiver name stand out. HighPriority lets this colour
        /// win over the grid's selected and focused row styles.
        /// </summary>
        private void gridView1_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            // Negative handles belong to special rows, such as the new-item row, not to data rows,
            // so they get no styling.
            if (e.RowHandle >= 0)
            {
                string comprobanteN = View.GetRowCellDisplayText(e.RowHandle, View.Columns["colDenominacion"]);
                string tipoC = View.GetRowCellDisplayText(e.RowHandle, View.Columns[8]);
                if (comprobanteN == string.Empty)
                {
                    e.Appearance.BackColor = Color.Salmon;
                    e.Appearance.BackColor2 = Color.SeaShell;
                    e.HighPriority = true;
                }
            }
        }

        private void frmImportarVentas_AFIP_Load(object sender, EventArgs e)
        {

        }

        private void frmImportarVentas_AFIP_Deactivate(object sender, EventArgs e)
        {
        }
    }
}
