/*
 * UI tests that drive frmMain's accounting screens and check both the shared database and the
 * grids. Each test opens the main window with Programa.Abrir and closes it in a finally block, so
 * a failed assertion still leaves no window open for the next test. Rows are added, edited and
 * deleted through the ribbon buttons and grids, and the result is then read back with SQL counts.
 * AgregarYRenombrar runs the same add, save, rename and save sequence for every simple catalogue.
 * Popup, AbrirAsientos, Linea, Clic and AbrirCentros hold the steps that several tests repeat for
 * the account popup, the manual entries and the cost centres. Tests that insert their own fixture
 * rows delete them again in finally.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Alpha.Contable.Complementos;
using Alpha.Contable.Complementos.DA;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraVerticalGrid;
using Xunit;

namespace Complementos.Tests
{
    /// <summary>
    /// The chart of accounts and its classifications, cost centres, withholding regimes, journal
    /// entry templates, manual journal entries and the reports tree, reached from frmMain.
    /// </summary>
    public class CuentasTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so the connection and the emptied
        /// Ui.Mensajes come before each test, and message assertions only see what that test
        /// produced.
        /// </summary>
        public CuentasTests()
        {
            BaseDeDatos.Conectar();
            Ui.Mensajes.Clear();
        }

        /// <summary>The account popup's fields set as a user types them, then its button clicked.</summary>
        private static void Popup(frmMain principal, string boton, params (string, object)[] valores)
        {
            // The pairs are applied in the order given and the button is clicked after them, so a
            // call with no pairs, as for deletion, only clicks.
            Ui.En(principal, () =>
            {
                var propiedades = Ui.Campo<PropertyGridControl>(principal, "pgCuentasContables");
                foreach (var (campo, valor) in valores) propiedades.GetRowByFieldName(campo).Properties.Value = valor;
                Ui.Campo<Button>(principal, boton).PerformClick();
            });
        }

        /// <summary>
        /// A row added with Agregar on the grid of that navigation item and saved, then renamed in
        /// place after Editar and saved again: what the table holds after each save.
        /// </summary>
        private static void AgregarYRenombrar(string item, string grupo, string tabla, string columna, params (string, object)[] otros)
        {
            // The name saved first and the name it is renamed to: nuevo is nombre with " bis"
            // appended, so both can be counted separately in the same column.
            string nombre = Ui.Unico(tabla), nuevo = nombre + " bis";
            frmMain principal = Programa.Abrir();
            try
            {
                GridView vista = Ui.Campo<GridView>(principal, "gridView1");
                Sesion.Navegar(principal, item);
                Sesion.Clic(principal, "bbiAgregar", grupo);
                Ui.En(principal, () =>
                {
                    // The row that bbiAgregar added is taken to be the grid's last one.
                    int fila = vista.RowCount - 1;
                    vista.SetRowCellValue(fila, vista.Columns[columna], nombre);
                    // Extra columns for catalogues whose rows carry more than a name, such as
                    // DivisionPosicion 3 or IdCapitulo 2.
                    foreach (var (campo, valor) in otros) vista.SetRowCellValue(fila, vista.Columns[campo], valor);
                });
                Sesion.Clic(principal, "bbiSave", grupo);
                // Exactly one row must hold the name after the first save.
                Assert.Equal(1m, Ui.Numero($"SELECT count(*) FROM {tabla} WHERE {columna} = @p0", nombre));

                Sesion.Clic(principal, "bbiEditar", grupo);
                Ui.En(principal, () =>
                {
                    // The saved row is focused by its name before it is edited, so the rename goes
                    // to that row and not to a new one.
                    vista.FocusedRowHandle = Ui.Fila(vista, columna, nombre);
                    vista.SetRowCellValue(vista.FocusedRowHandle, vista.Columns[columna], nuevo);
                });
                Sesion.Clic(principal, "bbiSave", grupo);
                // An update in place leaves no row with the old name and exactly one with the new
                // name. An insert would leave both names in the table.
                Assert.Equal(0m, Ui.Numero($"SELECT count(*) FROM {tabla} WHERE {columna} = @p0", nombre));
                Assert.Equal(1m, Ui.Numero($"SELECT count(*) FROM {tabla} WHERE {columna} = @p0", nuevo));
                // The renamed row is also looked up in the grid, so the screen as well as the
                // table shows the new name.
                Ui.Fila(vista, columna, nuevo);
            }
            finally
            {
                // Runs even when an assertion above fails.
                Programa.Cerrar(principal);
            }
        }

        /// <summary>
        /// The arguments are the navigation item, the ribbon group holding the buttons, the table,
        /// the name column and any extra column values.
        /// </summary>
        [Fact]
        public void UnaDivisionSeAgregaYSeRenombra() => AgregarYRenombrar("nvDivision", "rpgDivisionAdministracion", "division", "division", ("DivisionPosicion", 3m));

        [Fact]
        public void UnaSubDivisionSeAgregaYSeRenombra() => AgregarYRenombrar("nvSubDivision", "rpgSubDivisionAdministracion", "subdivision", "subDivision");

        [Fact]
        public void UnRubroSeAgregaYSeRenombra() => AgregarYRenombrar("nvRubro", "rpgRubrosAdministracion", "rubro", "rubro", ("IdCapitulo", 2m));

        [Fact]
        public void UnSubRubroSeAgregaYSeRenombra() => AgregarYRenombrar("nvSubRubro", "rpgSubRubrosAdministracion", "subrubro", "subRubro");

        /// <summary>
        /// For cost centres the name column is Nombre, and a description is typed as well.
        /// </summary>
        [Fact]
        public void UnCentroDeCostosSeAgregaYSeRenombra() => AgregarYRenombrar("nvCentrosdeCostos", "rpgCentrosdeCostosAdministracion", "centrodecostos", "Nombre", ("descripcion", "Sucursal Rosario"));

        [Fact]
        public void UnCentroDeCostosSinNombreNoSeGrabaYSeMuestraElError()
        {
            // The count is read before the window opens, so it can be compared with the count
            // after the refused save.
            decimal antes = Ui.Numero("SELECT count(*) FROM centrodecostos");
            frmMain principal = Programa.Abrir();
            try
            {
                GridView vista = Ui.Campo<GridView>(principal, "gridView1");
                Sesion.Navegar(principal, "nvCentrosdeCostos");
                Sesion.Clic(principal, "bbiAgregar", "rpgCentrosdeCostosAdministracion");
                // Only the description is set, so the Nombre of the new row stays empty.
                Ui.En(principal, () => vista.SetRowCellValue(vista.RowCount - 1, vista.Columns["descripcion"], "Sin nombre"));
                Sesion.Clic(principal, "bbiSave", "rpgCentrosdeCostosAdministracion");
                // The assertions below only run once at least one message has arrived.
                Ui.Esperar(() => Ui.Mensajes.Count > 0);

                Assert.Contains(Ui.Mensajes, m => m.Contains("nombre"));
                // The count is unchanged: the row without a name wasn't stored.
                Assert.Equal(antes, Ui.Numero("SELECT count(*) FROM centrodecostos"));
            }
            finally
            {
                Programa.Cerrar(principal);
            }
        }

        [Fact]
        public void UnRegimenDeGananciasSeAgregaYSeRenombraYRigeLosPagosDeOtrosDias()
        {
            // The regime is typed with rate 2 for registered suppliers, 28 for unregistered ones
            // and a 67170 threshold.
            AgregarYRenombrar("nvRegimen_IG", "rpgRegimen_IGAdministracion", "regimen_ig", "Descripcion", ("AlicuotaInsC", 2m), ("AlicuotaNoIns", 28m), ("ImporteNoSujetoRet", 67170m));
            // The grid saved the day it was shown into the regime's hidden validity dates: a payment of tomorrow withholds on it all the same.
            decimal proveedor = DatosValores.Agente(Ui.Unico("Proveedor Regimen"), 5, "30-70000000-7");
            // The supplier is linked to the regime with the highest generadorid, which is taken to
            // be the one just added, and marked with insrg830 = 1.
            Ui.Sql("UPDATE agentes SET id_regimen_ig = (SELECT max(generadorid) FROM regimen_ig), insrg830 = 1 WHERE generadorid = @p0", proveedor);
            DatosValores.Comprobante(38, proveedor, "A 0001-00000090", 100000, 21000, DateTime.Today);
            // The VAT and gross-income results are discarded. Only the income-tax amount is
            // checked.
            PagosDA.CalcularRetenciones((int)proveedor, DateTime.Today.AddDays(1), PagosDA.ImpagosSel((int)proveedor, 0), out _, out _, out decimal ganancias, true);
            // 656.60 is 2 % of 100000 - 67170 = 32830. So the rate and threshold typed in the grid
            // are the ones applied.
            Assert.Equal(656.60m, ganancias);
        }

        [Fact]
        public void UnaCuentaSeAgregaSeEditaYSeBorraDesdeElPlanDeCuentas()
        {
            string nombre = Ui.Unico("Caja Chica");
            frmMain principal = Programa.Abrir();
            try
            {
                GridView vista = Ui.Campo<GridView>(principal, "gridView1");
                Sesion.Navegar(principal, "nvCuentas");
                Sesion.Clic(principal, "bbiAgregar", "rpgCuentasAdministracion");
                // The popup is given only a name and a number.
                Popup(principal, "sbCuentasContablesGrabar", ("CuentaNombre", nombre), ("CuentaNumero", "1.1.01.77"));
                // The other columns were filled without being typed: imputable 'Si', tipo_cuenta
                // 'General' and id_empresa 1.
                Assert.Equal(1m, Ui.Numero("SELECT count(*) FROM cuentas WHERE cuentanombre = @p0 AND cuentanumero = '1.1.01.77' AND imputable = 'Si' AND tipo_cuenta = 'General' AND id_empresa = 1", nombre));

                // The account is focused before Editar, so the popup opens on that account.
                Ui.En(principal, () => vista.FocusedRowHandle = Ui.Fila(vista, "CuentaNombre", nombre));
                Sesion.Clic(principal, "bbiEditar", "rpgCuentasAdministracion");
                // Only the name changes; the number that the next query filters on is kept.
                Popup(principal, "sbCuentasContablesGrabar", ("CuentaNombre", nombre + " y Fondo Fijo"));
                Assert.Equal(1m, Ui.Numero("SELECT count(*) FROM cuentas WHERE cuentanombre = @p0 AND cuentanumero = '1.1.01.77'", nombre + " y Fondo Fijo"));

                Ui.En(principal, () => vista.FocusedRowHandle = Ui.Fila(vista, "CuentaNombre", nombre + " y Fondo Fijo"));
                Sesion.Clic(principal, "bbiEliminar", "rpgCuentasAdministracion");
                // The delete button of the same popup confirms the removal.
                Popup(principal, "sbCuentaContableEliminar");
                Assert.Equal(0m, Ui.Numero("SELECT count(*) FROM cuentas WHERE cuentanumero = '1.1.01.77'"));
                // Besides the table, the plan's grid must no longer list the renamed account.
                Assert.DoesNotContain(nombre + " y Fondo Fijo", Ui.En(principal, () => Enumerable.Range(0, vista.RowCount).Select(i => Convert.ToString(vista.GetRowCellValue(i, "CuentaNombre"))).ToList()));
            }
            finally
            {
                Programa.Cerrar(principal);
            }
        }

        /// <summary>Opens the manual entries from the ribbon button.</summary>
        private static frmListadoAsientos AbrirAsientos(frmMain principal)
        {
            Sesion.Clic(principal, "bbiAsientosContable");
            // The ribbon button opens frmListadoAsientos, which is then returned for the
            // manual-entry steps.
            return Ui.Ventana<frmListadoAsientos>();
        }

        /// <summary>A line typed into the entry and put on its side (btnDebe or btnHaber).</summary>
        private static void Linea(frmListadoAsientos asientos, string cuenta, decimal importe, string lado)
        {
            Ui.En(asientos, () =>
            {
                // The lookup's EditValue takes the account's id as returned by
                // DatosValores.Cuenta, not its name.
                Ui.Campo<LookUpEdit>(asientos, "lookUpCuenta").EditValue = DatosValores.Cuenta(cuenta);
                // decimal.ToString uses the current culture, so 1500m is typed as "1500".
                Ui.Campo<TextEdit>(asientos, "txtImporte").Text = importe.ToString();
                // lado names the button that puts the line on the debit or the credit side.
                Ui.Campo<SimpleButton>(asientos, lado).PerformClick();
            });
        }

        private static void Clic(Form ventana, string boton) => Ui.En(ventana, () => Ui.Campo<SimpleButton>(ventana, boton).PerformClick());

        [Fact]
        public void UnAsientoManualSeGrabaNumeradoSeModificaYSeElimina()
        {
            // DatosValores.Cuentas prepares the accounts used by name below: Caja, Banco and
            // Documento.
            DatosValores.Cuentas();
            // The highest global entry number before the test. The new entry must get a larger
            // one, or 0 when the table is empty.
            decimal antes = Ui.Numero("SELECT coalesce(max(n_asientoglobal), 0) FROM asientos");
            frmMain principal = Programa.Abrir();
            try
            {
                frmListadoAsientos asientos = AbrirAsientos(principal);
                Ui.En(asientos, () => Ui.Campo<TextEdit>(asientos, "txtTitulo").Text = "Aporte de capital");
                Linea(asientos, "Caja", 1500m, "btnDebe");
                Linea(asientos, "Banco", 1500m, "btnHaber");
                Clic(asientos, "btnGuardar");

                // The saved entry is found by its module and its title, which is stored as
                // observaciones.
                decimal global = Ui.Numero("SELECT n_asientoglobal FROM comprobantes_header WHERE idmodulo = 47 AND observaciones = 'Aporte de capital'");
                Assert.True(global > antes);
                // Debits are stored positive and credits negative, so the lines of a balanced
                // entry add up to zero: 1500 - 1500 = 0.
                Assert.Equal(0m, Ui.Numero("SELECT sum(principal_orig) FROM asientos WHERE n_asientoglobal = @p0", global));
                // The Caja debit line keeps its 1500 and is tagged '1 Libre'.
                Assert.Equal(1500m, Ui.Numero("SELECT principal_orig FROM asientos WHERE n_asientoglobal = @p0 AND id_cuenta = @p1 AND tipo_op = '1 Libre'", global, DatosValores.Cuenta("Caja")));
                GridView lista = Ui.Campo<GridView>(asientos, "gvAsientos");
                // The entry is focused in the list before btnModificar, which then works on it.
                Ui.En(asientos, () => lista.FocusedRowHandle = Ui.Fila(lista, "N_AsientoGlobal", global));

                // Modified: the bank's credit line goes, the credit goes to two accounts.
                Clic(asientos, "btnModificar");
                // Row 0 of the credit grid is the only credit line, Banco 1500, so that is the
                // line btnQuitarHaber removes.
                Ui.En(asientos, () => Ui.Campo<GridView>(asientos, "gvHaber").FocusedRowHandle = 0);
                Clic(asientos, "btnQuitarHaber");
                Linea(asientos, "Banco", 1000m, "btnHaber");
                Linea(asientos, "Documento", 500m, "btnHaber");
                Clic(asientos, "btnGuardar");
                // After the change the entry still has the same global number. It holds three
                // lines: Caja +1500, Banco -1000 and Documento -500.
                Assert.Equal(3m, Ui.Numero("SELECT count(*) FROM asientos WHERE n_asientoglobal = @p0", global));
                Assert.Equal(-500m, Ui.Numero("SELECT principal_orig FROM asientos WHERE n_asientoglobal = @p0 AND id_cuenta = @p1", global, DatosValores.Cuenta("Documento")));

                Ui.En(asientos, () => lista.FocusedRowHandle = Ui.Fila(lista, "N_AsientoGlobal", global));
                Clic(asientos, "btnEliminar");
                Assert.Equal(0m, Ui.Numero("SELECT count(*) FROM asientos WHERE n_asientoglobal = @p0", global));
                // RowCount minus the rows with other numbers leaves the rows still showing this
                // entry, and that must be 0 after btnEliminar.
                Assert.Equal(0, Ui.En(asientos, () => lista.RowCount - Enumerable.Range(0, lista.RowCount).Count(i => Convert.ToDecimal(lista.GetRowCellValue(i, "N_AsientoGlobal")) != global)));

                // Cerrar gives back the main window's panel that the ribbon button hid.
                Clic(asientos, "btnCerrar");
                Assert.True(Ui.En(principal, () => Ui.Campo<Control>(principal, "panelControl2").Visible));
            }
            finally
            {
                Programa.Cerrar(principal);
            }
        }

        [Fact]
        public void UnAsientoQueNoBalanceaOEnUnMesCerradoNoSeGraba()
        {
            DatosValores.Cuentas();
            // The sum of the numbering counters before the test. Refused saves must not consume a
            // number.
            decimal numeros = Ui.Numero("SELECT coalesce(sum(numero), 0) FROM numeros_asientos");
            // This row closes March 2011 for manual entries. It is deleted again in finally.
            Ui.Sql("INSERT INTO cierresmensualesdefinidos (anio, mes, asientosm) VALUES (2011, 3, 1)");
            frmMain principal = Programa.Abrir();
            try
            {
                frmListadoAsientos asientos = AbrirAsientos(principal);
                Linea(asientos, "Caja", 100m, "btnDebe");
                Linea(asientos, "Banco", 90m, "btnHaber");
                // The label shows both totals with a comma decimal and the difference: 100 - 90 =
                // 10.
                Assert.Equal("Debe 100,00   Haber 90,00   Diferencia 10,00", Ui.En(asientos, () => Ui.Campo<LabelControl>(asientos, "lblTotales").Text));
                // The messages are emptied so that the wait below only reacts to this save's
                // refusal.
                Ui.Mensajes.Clear();
                Clic(asientos, "btnGuardar");
                Ui.Esperar(() => Ui.Mensajes.Count > 0);
                // The refusal message prints the amounts with a dot decimal, unlike the label.
                Assert.Contains(Ui.Mensajes, m => m.Contains("El asiento no balancea: Debe 100.00 - Haber 90.00"));

                // The extra 10 on the credit side makes credits 100, equal to the debit, so the
                // next refusal can only come from the closed period.
                Linea(asientos, "Banco", 10m, "btnHaber");
                // 15 March 2011 falls in the period closed above.
                Ui.En(asientos, () => Ui.Campo<DateEdit>(asientos, "dateEditFecha").EditValue = new DateTime(2011, 3, 15));
                Ui.Mensajes.Clear();
                Clic(asientos, "btnGuardar");
                Ui.Esperar(() => Ui.Mensajes.Count > 0);
                Assert.Contains(Ui.Mensajes, m => m.Contains("El periodo 03/2011 está cerrado (Asientos Manuales)"));
                // Neither refusal moved the numbering counters or wrote any line.
                Assert.Equal(numeros, Ui.Numero("SELECT coalesce(sum(numero), 0) FROM numeros_asientos"));
                Assert.Equal(0m, Ui.Numero("SELECT count(*) FROM asientos_libres"));
            }
            finally
            {
                Programa.Cerrar(principal);
                // The closure is removed so that other tests can post entries in 2011.
                Ui.Sql("DELETE FROM cierresmensualesdefinidos WHERE anio = 2011");
            }
        }

        [Fact]
        public void LaCuentaDeUnaLineaDePlantillaSeEligeEnLaGrilla()
        {
            DatosValores.Cuentas();
            // Two templates for company 1 and one for company 2, all with no account yet.
            Ui.Sql("INSERT INTO plantilla_asientos (id_empresa, modulo, concepto) VALUES (1, 'Ventas', 'Deudores por Ventas'), (1, 'Ventas', 'IVA Debito Fiscal'), (2, 'Ventas', 'Deudores por Ventas')");
            frmMain principal = Programa.Abrir();
            try
            {
                Ui.Despachar(() => Sesion.Navegar(principal, "navBarItem1"));
                var plantillas = Ui.Esperar<Alpha.Contable.Complementos.Formularios.frmPlantillasAsientos>();
                GridView vista = Ui.Campo<GridView>(plantillas, "gvPlantillas");
                // Only company 1's two templates are listed.
                Assert.Equal(2, Ui.En(plantillas, () => vista.RowCount));
                Ui.En(plantillas, () =>
                {
                    // The IdCuenta cell gets the account's id, and btnGuardar is clicked in the
                    // same block.
                    vista.SetRowCellValue(Ui.Fila(vista, "Concepto", "Deudores por Ventas"), vista.Columns["IdCuenta"], DatosValores.Cuenta("Deudores por Ventas"));
                    Ui.Campo<SimpleButton>(plantillas, "btnGuardar").PerformClick();
                });

                // The chosen account is saved on that template only, with modificadopor 1.
                Assert.Equal(DatosValores.Cuenta("Deudores por Ventas"), Ui.Numero("SELECT idcuenta FROM plantilla_asientos WHERE id_empresa = 1 AND concepto = 'Deudores por Ventas' AND modificadopor = 1"));
                // The IVA template and company 2's row keep idcuenta 0.
                Assert.Equal(0m, Ui.Numero("SELECT count(*) FROM plantilla_asientos WHERE idcuenta <> 0 AND (id_empresa = 2 OR concepto = 'IVA Debito Fiscal')"));
                // The cell stores the id but displays the account's name.
                Assert.Equal("Deudores por Ventas", Ui.En(plantillas, () => vista.GetRowCellDisplayText(Ui.Fila(vista, "Concepto", "Deudores por Ventas"), vista.Columns["IdCuenta"])));
            }
            finally
            {
                Programa.Cerrar(principal);
                // Every template row is deleted, not only the three inserted here.
                Ui.Sql("DELETE FROM plantilla_asientos");
            }
        }

        [Fact]
        public void ReportesMuestraElArbolDeReportesYMenuVuelveALaNavegacion()
        {
            frmMain principal = Programa.Abrir();
            try
            {
                var arbol = Ui.Campo<DevExpress.XtraTreeList.TreeList>(principal, "treeList1");
                var navegacion = Ui.Campo<Control>(principal, "Opciones");
                Sesion.Clic(principal, "bbiReportes");
                // bbiReportes swaps the navigation panel for the reports tree.
                Assert.True(Ui.En(principal, () => arbol.Visible && !navegacion.Visible));
                Assert.Equal("Reporte", Ui.En(principal, () => arbol.Columns[0].Caption));
                // The tree has a single top-level node, "Mayor de Cuentas".
                Assert.Equal(new object[] { "Mayor de Cuentas" }, Ui.En(principal, () => arbol.Nodes.Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>().Select(n => n.GetValue(0)).ToArray()));

                Sesion.Clic(principal, "bbiHome");
                // bbiHome reverses the swap.
                Assert.True(Ui.En(principal, () => !arbol.Visible && navegacion.Visible));
            }
            finally
            {
                Programa.Cerrar(principal);
            }
        }

        /// <summary>The cost centres of frmSubGrid, opened by a double click on the invoice's row of "Articulos en Carpetas".</summary>
        private static frmSubGrid AbrirCentros(frmMain principal, string factura)
        {
            GridView vista = Ui.Campo<GridView>(principal, "gridView1");
            Sesion.Navegar(principal, "nvCarpetasComprobantes");
            // The invoice's row is focused first, because the double click opens the cost centres
            // of the focused row.
            Ui.En(principal, () => vista.FocusedRowHandle = Ui.Fila(vista, "FacturaNumero", factura));
            // The double click is posted with BeginInvoke, so this call returns at once and the
            // test can go on to get the frmSubGrid that it opens.
            principal.BeginInvoke((MethodInvoker)(() => DatosValores.DobleClick(Ui.Campo<Control>(principal, "gridControl1"))));
            return Ui.Esperar<frmSubGrid>();
        }

        [Fact]
        public void LosCentrosDeCostosSeAsignanDesdeLosArticulosEnCarpetas()
        {
            // Two cost centres, named and used by name in the steps below.
            Ui.Sql("INSERT INTO centrodecostos (nombre, ingresoporcentual) VALUES ('Operaciones', 1), ('Administracion', 1)");
            decimal proveedor = DatosValores.Agente(Ui.Unico("Proveedor Carpeta"), 5);
            // The purchase and its detail line both carry folder "C-39", which puts the invoice in
            // "Articulos en Carpetas".
            decimal compra = DatosValores.Comprobante(38, proveedor, "A 0001-00000055", 800, 168, DateTime.Today, "C-39");
            Ui.Sql("INSERT INTO compras_detail (id_compras_header, observaciones, cantidad, subtotal, carpeta) VALUES (@p0, 'Flete', 1, 800, 'C-39')", compra);
            // The centre's id is what the IdCentrodeCosto cell takes.
            int operaciones = (int)Ui.Numero("SELECT generadorid FROM centrodecostos WHERE nombre = 'Operaciones'");
            frmMain principal = Programa.Abrir();
            try
            {
                frmSubGrid centros = AbrirCentros(principal, "A 0001-00000055");
                GridView vista = Ui.Campo<GridView>(centros, "gridView1");
                Ui.En(centros, () =>
                {
                    // cmdAgregar adds a row and focuses it, and that row gets the centre and 60 %.
                    Ui.Campo<Button>(centros, "cmdAgregar").PerformClick();
                    vista.SetRowCellValue(vista.FocusedRowHandle, vista.Columns["IdCentrodeCosto"], operaciones);
                    vista.SetRowCellValue(vista.FocusedRowHandle, vista.Columns["Porcentaje"], 60m);
                    Ui.Campo<Button>(centros, "cmdAceptar").PerformClick();
                });
                Assert.Contains("Detalle de Factura Nro:A 0001-00000055", Ui.Mensajes);
                // The assignment is stored against the invoice number held in cuentaid, with
                // porcentaje 60 and creadopor 1.
                Assert.Equal(1m, Ui.Numero("SELECT count(*) FROM relacioncuentascentrodecostos WHERE cuentaid = 'A 0001-00000055' AND idcentrodecosto = @p0 AND porcentaje = 60 AND creadopor = 1", operaciones));

                // Reopening the window shows the stored row as row 0, with the centre's name
                // displayed for its id.
                centros = AbrirCentros(principal, "A 0001-00000055");
                vista = Ui.Campo<GridView>(centros, "gridView1");
                Assert.Equal("Operaciones", Ui.En(centros, () => vista.GetRowCellDisplayText(0, vista.Columns["IdCentrodeCosto"])));
                Ui.En(centros, () =>
                {
                    vista.SetRowCellValue(0, vista.Columns["Porcentaje"], 40m);
                    Ui.Campo<Button>(centros, "cmdAceptar").PerformClick();
                });
                // The query reads a single value for the invoice, and it must now be 40.
                Assert.Equal(40m, Ui.Numero("SELECT porcentaje FROM relacioncuentascentrodecostos WHERE cuentaid = 'A 0001-00000055'"));
            }
            finally
            {
                Programa.Cerrar(principal);
                // The relations and the centres are deleted whole, including the two inserted
                // here.
                Ui.Sql("DELETE FROM relacioncuentascentrodecostos; DELETE FROM centrodecostos");
            }
        }

        [Fact]
        public void UnaCuentaSinNombreConNumeroRepetidoOUsadaNoSeGrabaNiSeBorra()
        {
            DatosValores.Cuentas();
            decimal caja = DatosValores.Cuenta("Caja");
            // Caja's number is read so that it can be typed again as a repeated number.
            string numero = Convert.ToString(Ui.Sql("SELECT cuentanumero FROM cuentas WHERE generadorid = @p0", caja));
            decimal cuentas = Ui.Numero("SELECT count(*) FROM cuentas");
            frmMain principal = Programa.Abrir();
            try
            {
                GridView vista = Ui.Campo<GridView>(principal, "gridView1");
                Sesion.Navegar(principal, "nvCuentas");
                Sesion.Clic(principal, "bbiAgregar", "rpgCuentasAdministracion");
                // The first attempt has a number but no name.
                Popup(principal, "sbCuentasContablesGrabar", ("CuentaNumero", "9.9.99"));
                // The second attempt has a name but Caja's existing number.
                Popup(principal, "sbCuentasContablesGrabar", ("CuentaNombre", Ui.Unico("Otra Caja")), ("CuentaNumero", numero));
                // The assertions wait until both refusals have arrived.
                Ui.Esperar(() => Ui.Mensajes.Count >= 2);
                Assert.Contains("Debe ingresar el nombre de la cuenta a guardar", Ui.Mensajes);
                Assert.Contains("El número de cuenta ingresado ya existe", Ui.Mensajes);
                // Neither refused attempt added an account.
                Assert.Equal(cuentas, Ui.Numero("SELECT count(*) FROM cuentas"));

                // Caja is the cash box's ledger account: it can't be deleted.
                Ui.En(principal, () => vista.FocusedRowHandle = Ui.Fila(vista, "Generadorid", caja));
                Sesion.Clic(principal, "bbiEliminar", "rpgCuentasAdministracion");
                Popup(principal, "sbCuentaContableEliminar");
                Ui.Esperar(() => Ui.Mensajes.Any(m => m.StartsWith("Registro utilizado")));
                // The refusal message begins with "Registro utilizado, no puede borrarse" and
                // names the cash-box link.
                Assert.Contains(Ui.Mensajes, m => m.StartsWith("Registro utilizado, no puede borrarse") && m.Contains("-Cuenta asociada: Caja"));
                // Caja is still in the table.
                Assert.Equal(1m, Ui.Numero("SELECT count(*) FROM cuentas WHERE generadorid = @p0", caja));
            }
            finally
            {
                Programa.Cerrar(principal);
            }
        }
    }
}
