/*
 * Loads accounting entries from the first sheet of an Excel file into a grid, checks them, and
 * saves them through AsientosDA. The user works in three steps: btnSeleccionarArchivo_Click reads
 * the sheet, numbers its rows, groups them into entries and attaches account names;
 * btnControlarDatos_Click totals debits and credits and ticks checkBox1 only when every account
 * was found and both totals match; btnImportarAsientos_Click refuses to run unless that box is
 * ticked, then builds and inserts one entry per group. The three handlers share firstTable, and
 * choosing a new file clears the tick, so the check must be repeated.
 */
using Alpha.Contable.Complementos.DA;
using Alpha.Contable.Complementos.Entities;
using Alpha.Contable.Complementos.ViewModels;
using Alpha.Util.Log;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Alpha.Contable.Complementos.Formularios
{
    public partial class frmImportarAsientos : Form
    {
        AsientoHeader asiento;
        public frmImportarAsientos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Holds the sheet's rows plus the added columns idUnico, idAsiento, CuentaNombre and
        /// IdCuenta; the grid binds to it, and the check and import steps read it.
        /// </summary>
        DataTable firstTable = new DataTable();

        /// <summary>
        /// Opens the workbook with the Jet OLE DB provider and fills a DataSet with every row of
        /// the first table listed in the schema. HDR=NO makes the provider name the columns F1, F2
        /// and so on and keep the first row as data, which is why the grid and the later steps use
        /// those names; IMEX=1 reads mixed columns as text.
        /// </summary>
        private static DataSet GetDataTableFromXLS_Asientos(string path, bool isFirstRowHeader)
        {
            string path1 = path;

            string pathToExcelFile = path1;

            string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                 @"Data Source= " + '"' + pathToExcelFile + '"' +
                 ";Extended Properties=" + '"' + "Excel 8.0;HDR=NO;IMEX=1;" + '"';

            MyLog.getLog().Info("connectionString:" + connectionString);
            DataSet dataSet = new DataSet();

            using (var connection = new OleDbConnection(connectionString))
            {
                connection.Open();

                DataTable schemaTable =
                    connection.GetOleDbSchemaTable(OleDbSchemaGuid.Tables,
                        new object[] { null, null, null, "TABLE" });

                using (OleDbCommand command = connection.CreateCommand())
                {
                    // Only the first sheet or range in the schema is read, and Rows[0] throws if
                    // the schema lists no tables.
                    command.CommandText = "SELECT * FROM [" + schemaTable.Rows[0]["TABLE_NAME"].ToString() + "] ";
                    
                    OleDbDataAdapter dataAdapter = new OleDbDataAdapter(command);
                    dataAdapter.Fill(dataSet);
                }
                return dataSet;
            }


        }
        private void btnSeleccionarArchivo_Click(object sender, EventArgs e)
        {
            // Any earlier check is cleared because the grid is about to hold new data.
            checkBox1.CheckState = CheckState.Unchecked;
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            DialogResult resultadoDialogo = openFileDialog1.ShowDialog();
            if (resultadoDialogo == DialogResult.OK) 
            {
                string fileName = openFileDialog1.FileName;
                DataSet ds = GetDataTableFromXLS_Asientos(fileName, true);

                if(ds == null)
                {
                    MessageBox.Show("Error");
                    return;
                }
                firstTable = ds.Tables[0];

                int count = 0;
                int ControlCount = 0;

                // These columns are filled below and are bound by the FieldName settings of the
                // grid columns.
                firstTable.Columns.Add("idUnico");
                firstTable.Columns.Add("idAsiento");
                firstTable.Columns.Add("CuentaNombre");
                firstTable.Columns.Add("IdCuenta");

                // Loads the company's account plan once, so each row's lookup is done in memory.
                List<Cuentas> cuentasdelPlanEncontradas = CuentasDA.selectCuentasAsientos(Program.IdEmpresa);

                foreach (DataRow row in firstTable.Rows)
                {
                    // A header row whose first cell reads fecha is marked deleted together with
                    // the table's first row and gets no numbering; the later loops skip rows in
                    // the Deleted state.
                    if (row[0].ToString().ToLower() == "fecha")
                    {
                        row.Delete();
                        firstTable.Rows[0].Delete();
                        continue;
                    }
                    count++;
                    
                    // A non-blank date starts a new entry, so rows with a blank date join the
                    // entry above. Example: dates 01/03, blank, blank, 02/03, blank give idAsiento
                    // 1, 1, 1, 2, 2 while idUnico runs from 1 to 5.
                    if (row[0].ToString().Trim() != string.Empty)
                        ControlCount += 1;

                    var cuentaNumero = row["F3"].ToString();

                    // Account numbers must match as exact strings, with no trimming.
                    Cuentas s = cuentasdelPlanEncontradas.Find(c => c.CuentaNumero == cuentaNumero);

                    if (s != null)
                    {
                        row["CuentaNombre"] = s.CuentaNombre;
                        row["IdCuenta"] = s.Generadorid;

                    }
                    else
                    {
                        // An unknown, non-blank number is flagged with -1 so the check step and
                        // the row colouring can find it; a blank number leaves both columns empty.
                        if (cuentaNumero != string.Empty)
                        {
                            row["CuentaNombre"] = "No Encontrado";
                            row["IdCuenta"] = -1;
                        }
                    }
                    row["idAsiento"] = ControlCount.ToString();
                    
                    row["idUnico"] = count.ToString();
                }

                gridControl1.DataSource = firstTable;
                gridView1.GridControl = gridControl1;
            }
        }

        /// <summary>
        /// Totals the Debe (F4) and Haber (F5) columns and looks for flagged accounts; only when
        /// there are none and the totals are equal is checkBox1 ticked, which is what unlocks the
        /// import.
        /// </summary>
        private void btnControlarDatos_Click(object sender, EventArgs e)
        {
            checkBox1.CheckState = CheckState.Unchecked;

            decimal debe = 0;
            decimal haber = 0;
            bool controlCuentaEncontrada = false;


            foreach (DataRow row in firstTable.Rows)
            {
                if (row.RowState == DataRowState.Deleted)
                    continue;
               
                // Index 2 is the third sheet column, F3, the account number shown in the grid.
                string CuentaNombre = row[2].ToString();
                string IdCuenta = row["IdCuenta"].ToString();
                if (IdCuenta == "-1" && CuentaNombre != string.Empty)
                    controlCuentaEncontrada = true;

                var debeRowvalue = row[3].ToString();
                // Blank cells are skipped; any other text is converted with Convert.ToDecimal,
                // which uses the current culture.
                if (row[3].ToString().ToLower() != "")
                {
                    debe += Convert.ToDecimal(row[3]);
                }

                var haberValue = row[4].ToString();
                if (row[4].ToString().ToLower() != "")
                {
                    haber += Convert.ToDecimal(row[4]);
                }
            }

            // Unknown accounts are reported before the totals are compared, and the box stays
            // unticked.
            if (controlCuentaEncontrada == true)
            {
                MessageBox.Show("Existen cuentas contables que no encontraron en el plan de cuentas", "¡Atención!",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (debe != haber)
            {
                MessageBox.Show("Los importes del debe y el haber no coinciden \n Total Debe:$ " + debe + "\n Total Haber:$ " + haber, "¡Atención!",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // This is the only place the box is set to checked, since the designer leaves it
                // disabled for the user.
                checkBox1.CheckState = CheckState.Checked;
                MessageBox.Show("Los importes son correctos el total de todos los asientos es: \n $ " + haber, "¡Atencion!",
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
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
        /// Reads amounts written with dot thousands and comma decimals: every dot is dropped and
        /// the comma becomes a dot before an invariant parse. Example: 1.234,56 becomes 1234,56,
        /// then 1234.56. A blank or DBNull cell gives an empty string and returns false.
        /// </summary>
        public static bool EsImporteContableValido(object Expression)
        {
            double retNum;
            var value = Expression.ToString().Replace(".", "");
            value = value.Replace(",", ".");

            bool isNum = Double.TryParse(Convert.ToString(value), System.Globalization.NumberStyles.Any, NumberFormatInfo.InvariantInfo, out retNum);
            System.Diagnostics.Debug.WriteLine(retNum);
            return isNum;
        }


        /// <summary>
        /// Same conversion as EsImporteContableValido, but it returns the number, or 0 when parsing
        /// fails.
        /// </summary>
        public static decimal ExtraerDecimalDDXLS(object Expression)
        {
            decimal retNum;
            
            var value = Expression.ToString().Replace(".", "");
            value = value.Replace(",", ".");

            bool isNum = decimal.TryParse(Convert.ToString(value), System.Globalization.NumberStyles.Any, NumberFormatInfo.InvariantInfo, out retNum);
            System.Diagnostics.Debug.WriteLine(retNum);
            return retNum;
        }

        /// <summary>
        /// Walks the rows in order, starting a new header each time idAsiento changes, and inserts
        /// the header with its debit and credit lists when the next row belongs to another entry or
        /// there is no next row.
        /// </summary>
        private void btnImportarAsientos_Click(object sender, EventArgs e)
        {
            if (checkBox1.CheckState != CheckState.Checked)
            {
                MessageBox.Show("Los datos deberan ser validados previamente.", "¡Atención!",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            var res =  MessageBox.Show("¿Confirma realizar la importacion de asientos contables?", "¡Atención!",
                                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

            if (res != DialogResult.Yes)
            {
                MessageBox.Show("Accion cancelada.", "¡Atención!",
                                   MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            var asiento = new AsientoHeader();
            var BDetallesAsiento = new BindingList<DetalleAsientoViewModel>();
            var BDetallesAsiento2 = new BindingList<DetalleAsientoViewModel>();

            var count = 0;
            int countAsientosImportados = 0;
            int g = 0;
            int idAsientoCtl = 0;
            int h = 0;

            foreach (DataRow row in firstTable.Rows)
            {
                if (row.RowState == DataRowState.Deleted)
                    continue;

                count++;
                var idAsientoheader = row["idAsiento"].ToString();
                g = Int32.TryParse(idAsientoheader, out idAsientoCtl) == true ? idAsientoCtl : 0;
                // A change of group starts a new header whose date and title come from this first
                // row; Convert.ToDateTime throws if the cell is not a date.
                if (h != idAsientoCtl)
                {
                    asiento = new AsientoHeader();
                    BDetallesAsiento.Clear();
                    BDetallesAsiento2.Clear();
                    
                    DateTime fecha = Convert.ToDateTime(row["F1"].ToString());
                    asiento.FechaAsiento = fecha;
                    asiento.Titulo = row["F2"].ToString();

                    h = idAsientoCtl;
                }

                var detalleAsiento = new DetalleAsientoViewModel();

                decimal idCuenta;
                // An IdCuenta that does not parse leaves idCuenta at 0.
                bool resCuenta = Decimal.TryParse(row["IdCuenta"].ToString(), out idCuenta);

                detalleAsiento.IdCuenta = idCuenta;
                detalleAsiento.Observaciones = string.Empty;
                detalleAsiento.Estado = Estado.Nuevo;
                detalleAsiento.IdMonedaOp = 1;
                detalleAsiento.Moneda = "Pesos";
                detalleAsiento.TipoCambio = 1;
                detalleAsiento.ModoTipoCambio = "Concertado";
                detalleAsiento.NombreCuenta = row["CuentaNombre"].ToString();

                detalleAsiento.IdUnidadServicio = 2;
                detalleAsiento.TipoOp = "1 Libre";
                detalleAsiento.CondicionImp = 1;
                detalleAsiento.Id_Banco = 0;
                detalleAsiento.Numero = String.Empty;

                detalleAsiento.FechaValor = asiento.FechaAsiento;

                // A row goes to the debit list when its F4 amount parses, unless F4 is zero and F5
                // also parses; in that case it goes to the credit list with its sign flipped.
                // Example: F4 0 and F5 150,00 give an Importe of -150.00 in the second list. A row
                // where neither amount parses is added to neither list.
                if (EsImporteContableValido(row[3]) && !(ExtraerDecimalDDXLS(row[3]) == 0 && EsImporteContableValido(row[4])))
                {
                    detalleAsiento.Importe = ExtraerDecimalDDXLS(row[3]);
                    BDetallesAsiento.Add(detalleAsiento);
                }
                else if (EsImporteContableValido(row[4]))
                {
                    detalleAsiento.Importe = -1 * ExtraerDecimalDDXLS(row[4]);
                    BDetallesAsiento2.Add(detalleAsiento);
                }

                int nextidAsientoHeader = 0000;

                // The next row's group decides whether this entry is complete; with no row at that
                // index, the value -1 forces the save.
                if (firstTable.Rows.Count > (count + 1))
                {
                    var nextRow = firstTable.Rows[count + 1];
                    var nextidAsientoheader = nextRow["idAsiento"].ToString();
                    bool flag = Int32.TryParse(nextidAsientoheader, out nextidAsientoHeader);
                }
                else
                {
                    nextidAsientoHeader = -1;
                }

                if (nextidAsientoHeader != idAsientoCtl)
                {
                    // A failed insert shows a warning and ends the import at once; this method
                    // leaves entries inserted in earlier iterations as they are.
                    if (!AsientosDA.InsertarAsiento(asiento, BDetallesAsiento, BDetallesAsiento2))
                    {
                        XtraMessageBox.Show("No se pudo guardar el asiento", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        countAsientosImportados = 0;
                        return;
                    }
                    else
                    {
                        countAsientosImportados += 1;
                        BDetallesAsiento.Clear();
                        BDetallesAsiento2.Clear();
                    }
                }
            }
            // DialogResult is set to OK for the caller, and the box is cleared, so the same data
            // cannot be imported again without a new check.
            if (countAsientosImportados > 0)
            {
                XtraMessageBox.Show("Se importaron los asientos exitosamente", "Todo OK", MessageBoxButtons.OK, MessageBoxIcon.Information);
                DialogResult = DialogResult.OK;
                checkBox1.Checked = false;
            }

        }

        /// <summary>
        /// Paints a row salmon when its Cuenta Numero column (index 3) is not blank and its
        /// IdCuenta column (index 8) shows -1, matching the flag set when the file is loaded; the
        /// indexes follow the column order set in the designer.
        /// </summary>
        private void gridView1_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (e.RowHandle < 0) return;

            var cn = View.GetRowCellDisplayText(e.RowHandle, View.Columns[3]);
            var IdCuenta = View.GetRowCellDisplayText(e.RowHandle, View.Columns[8]);

            if (IdCuenta == "-1" && cn != string.Empty)
            {
                e.Appearance.BackColor = Color.Salmon;
                e.Appearance.BackColor2 = Color.SeaShell;
                e.HighPriority = true;
            }
        }
    }
}
