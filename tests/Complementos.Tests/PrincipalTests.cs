/*
 * Smoke tests of startup: the company shown in the status bar, a grid filled from the database
 * after navigation, and the error path when an unknown company is asked for.
 */
using System.Data;
using System.Linq;
using Alpha.Contable.Complementos;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace Complementos.Tests
{
    public class PrincipalTests
    {
        [Fact]
        public void ElProgramaArrancaYUnaOpcionDeNavegacionLlenaLaGrillaDesdeLaBase()
        {
            frmMain principal = Programa.Arrancar();
            try
            {
                string empresa = Ui.En(principal, () => Ui.Campo<System.Windows.Forms.ToolStripStatusLabel>(principal, "tssEmpresaActual").Text);
                Sesion.Navegar(principal, "nvUsuarios");
                GridView vista = Ui.Campo<GridView>(principal, "gridView1");
                string[] usuarios = Ui.En(principal, () => Enumerable.Range(0, vista.RowCount)
                    .Select(i => (string)vista.GetRowCellValue(i, "UsuarioNombre")).ToArray());
                // The group column is read as display text, so it shows the group's name from its
                // lookup.
                string grupo = Ui.En(principal, () => vista.GetRowCellDisplayText(0, vista.Columns["Grupoid"]));

                Assert.Equal("Empresa: Empresa de Prueba S.A.", empresa);
                Assert.Equal(new[] { "admin" }, usuarios);
                Assert.Equal("Administradores", grupo);
            }
            finally
            {
                Programa.Cerrar(principal);
            }
        }

        [Fact]
        public void UnaEmpresaQueNoExisteMuestraSuMensajeYElProgramaTermina()
        {
            Ui.Mensajes.Clear();
            // Starting with a company code that does not exist gives no main form, and the error
            // message is captured.
            Assert.Null(Programa.Arrancar("99"));
            Assert.Contains("Error Empresa No Encontrada", Ui.Mensajes);
        }
    }
}
