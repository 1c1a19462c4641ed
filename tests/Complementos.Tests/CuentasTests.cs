using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Alpha.Contable.Complementos;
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
        private static string Unico(string nombre) => nombre + " " + Guid.NewGuid().ToString("N").Substring(0, 6);

        private static int Contar(string sql, params object[] valores) => Convert.ToInt32(Sesion.Sql(sql, valores));

        private static void Esperar(Func<bool> condicion)
        {
            for (int i = 0; i < 50 && !condicion(); i++) Thread.Sleep(100);
        }

        private static int Fila(frmMain principal, GridView vista, string columna, object valor)
        {
            return Ui.En(principal, () => Enumerable.Range(0, vista.RowCount).Single(i => Equals(Convert.ToString(vista.GetRowCellValue(i, columna)), Convert.ToString(valor))));
        }

        /// <summary>The account popup's fields set as a user types them, then its button clicked.</summary>
        private static void Popup(frmMain principal, string boton, params (string, object)[] valores)
        {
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
            string nombre = Unico(tabla), nuevo = nombre + " bis";
            frmMain principal = Sesion.Arrancar();
            try
            {
                GridView vista = Ui.Campo<GridView>(principal, "gridView1");
                Sesion.Navegar(principal, item);
                Sesion.Clic(principal, "bbiAgregar", grupo);
                Ui.En(principal, () =>
                {
                    int fila = vista.RowCount - 1;
                    vista.SetRowCellValue(fila, vista.Columns[columna], nombre);
                    foreach (var (campo, valor) in otros) vista.SetRowCellValue(fila, vista.Columns[campo], valor);
                });
                Sesion.Clic(principal, "bbiSave", grupo);
                Assert.Equal(1, Contar($"SELECT count(*) FROM {tabla} WHERE {columna} = @p0", nombre));

                Sesion.Clic(principal, "bbiEditar", grupo);
                Ui.En(principal, () =>
                {
                    vista.FocusedRowHandle = Fila(principal, vista, columna, nombre);
                    vista.SetRowCellValue(vista.FocusedRowHandle, vista.Columns[columna], nuevo);
                });
                Sesion.Clic(principal, "bbiSave", grupo);
                Assert.Equal(0, Contar($"SELECT count(*) FROM {tabla} WHERE {columna} = @p0", nombre));
                Assert.Equal(1, Contar($"SELECT count(*) FROM {tabla} WHERE {columna} = @p0", nuevo));
                Fila(principal, vista, columna, nuevo);
            }
            finally
            {
                Sesion.Cerrar(principal);
            }
        }

        [Fact]
        public void UnaDivisionSeAgregaYSeRenombra() => AgregarYRenombrar("nvDivision", "rpgDivisionAdministracion", "division", "division", ("DivisionPosicion", 3m));

        [Fact]
        public void UnaSubDivisionSeAgregaYSeRenombra() => AgregarYRenombrar("nvSubDivision", "rpgSubDivisionAdministracion", "subdivision", "subDivision");

        [Fact]
        public void UnRubroSeAgregaYSeRenombra() => AgregarYRenombrar("nvRubro", "rpgRubrosAdministracion", "rubro", "rubro", ("IdCapitulo", 2m));

        [Fact]
        public void UnSubRubroSeAgregaYSeRenombra() => AgregarYRenombrar("nvSubRubro", "rpgSubRubrosAdministracion", "subrubro", "subRubro");

        [Fact]
        public void UnCentroDeCostosSeAgregaYSeRenombra() => AgregarYRenombrar("nvCentrosdeCostos", "rpgCentrosdeCostosAdministracion", "centrodecostos", "Nombre", ("descripcion", "Sucursal Rosario"));

        [Fact]
        public void UnRegimenDeGananciasSeAgregaYSeRenombra() => AgregarYRenombrar("nvRegimen_IG", "rpgRegimen_IGAdministracion", "regimen_ig", "Descripcion", ("AlicuotaInsC", 2m), ("AlicuotaNoIns", 28m), ("ImporteNoSujetoRet", 67170m));

        [Fact]
        public void UnaCuentaSeAgregaSeEditaYSeBorraDesdeElPlanDeCuentas()
        {
            string nombre = Unico("Caja Chica");
            frmMain principal = Sesion.Arrancar();
            try
            {
                GridView vista = Ui.Campo<GridView>(principal, "gridView1");
                Sesion.Navegar(principal, "nvCuentas");
                Sesion.Clic(principal, "bbiAgregar", "rpgCuentasAdministracion");
                Popup(principal, "sbCuentasContablesGrabar", ("CuentaNombre", nombre), ("CuentaNumero", "1.1.01.77"));
                Assert.Equal(1, Contar("SELECT count(*) FROM cuentas WHERE cuentanombre = @p0 AND cuentanumero = '1.1.01.77' AND imputable = 'Si' AND tipo_cuenta = 'General' AND id_empresa = 1", nombre));

                Ui.En(principal, () => vista.FocusedRowHandle = Fila(principal, vista, "CuentaNombre", nombre));
                Sesion.Clic(principal, "bbiEditar", "rpgCuentasAdministracion");
                Popup(principal, "sbCuentasContablesGrabar", ("CuentaNombre", nombre + " y Fondo Fijo"));
                Assert.Equal(1, Contar("SELECT count(*) FROM cuentas WHERE cuentanombre = @p0 AND cuentanumero = '1.1.01.77'", nombre + " y Fondo Fijo"));

                Ui.En(principal, () => vista.FocusedRowHandle = Fila(principal, vista, "CuentaNombre", nombre + " y Fondo Fijo"));
                Sesion.Clic(principal, "bbiEliminar", "rpgCuentasAdministracion");
                Popup(principal, "sbCuentaContableEliminar");
                Assert.Equal(0, Contar("SELECT count(*) FROM cuentas WHERE cuentanumero = '1.1.01.77'"));
                Assert.DoesNotContain(nombre + " y Fondo Fijo", Ui.En(principal, () => Enumerable.Range(0, vista.RowCount).Select(i => Convert.ToString(vista.GetRowCellValue(i, "CuentaNombre"))).ToList()));
            }
            finally
            {
                Sesion.Cerrar(principal);
            }
        }
    }
}
