/*
 * Works the users, groups and group-permission screens through the main window and
 * frmAccessosPerfiles, then checks the database and the grid's display text. Users and groups are
 * edited in the main window's shared gridView1: navigating selects the list, and ribbon buttons
 * from the given page add, edit and save rows. The test names are fixed rather than made with
 * Ui.Unico, so each test removes its own rows in finally; otherwise the count-of-one checks would
 * fail on the next run. The permission tests insert a module with a fixed id, and the wrong-key
 * test checks that the access prompt keeps the permissions window closed.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Alpha.Contable.Complementos;
using Alpha.Contable.Complementos.Entities;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraVerticalGrid;
using Xunit;

namespace Complementos.Tests
{
    public class UsuariosTests
    {
        [Fact]
        public void UnUsuarioAgregadoEnLaGrillaSeGrabaConSuGrupoYSuClaveNoSeVe()
        {
            frmMain principal = Programa.Abrir();
            try
            {
                // The grid is taken before navigating because the same view shows whichever list
                // the navigation selects.
                GridView vista = Ui.Campo<GridView>(principal, "gridView1");
                Sesion.Navegar(principal, "nvUsuarios");
                Sesion.Clic(principal, "bbiAgregar", "rpgUsuariosAdministracion");
                Ui.En(principal, () =>
                {
                    // Add appends an empty row at the end, so the new user is the last row.
                    int fila = vista.RowCount - 1;
                    vista.SetRowCellValue(fila, vista.Columns["UsuarioNombre"], "cajero");
                    // The group id is a decimal, matching the type of the column's values.
                    vista.SetRowCellValue(fila, vista.Columns["Grupoid"], 1m);
                    vista.SetRowCellValue(fila, vista.Columns["UsuarioPassord"], "secreta");
                });
                Sesion.Clic(principal, "bbiSave", "rpgUsuariosAdministracion");

                Assert.Equal(1, Convert.ToInt32(Ui.Sql("SELECT count(*) FROM usuarios WHERE usuarionombre = 'cajero' AND grupoid = 1 AND usuariopassord = 'secreta'")));
                int nueva = Ui.Fila(vista, "UsuarioNombre", "cajero");
                // The password is shown masked and the group is shown by name, although the row
                // holds the text and the id.
                Assert.Equal("*******", Ui.En(principal, () => vista.GetRowCellDisplayText(nueva, vista.Columns["UsuarioPassord"])));
                Assert.Equal("Administradores", Ui.En(principal, () => vista.GetRowCellDisplayText(nueva, vista.Columns["Grupoid"])));
            }
            finally
            {
                Programa.Cerrar(principal);
                Ui.Sql("DELETE FROM usuarios WHERE usuarionombre = 'cajero'");
            }
        }

        [Fact]
        public void UnUsuarioSinNombreNoSeGrabaYSeMuestraElError()
        {
            frmMain principal = Programa.Abrir();
            try
            {
                GridView vista = Ui.Campo<GridView>(principal, "gridView1");
                Sesion.Navegar(principal, "nvUsuarios");
                int antes = Convert.ToInt32(Ui.Sql("SELECT count(*) FROM usuarios"));
                Sesion.Clic(principal, "bbiAgregar", "rpgUsuariosAdministracion");
                // Only the group is set, so the name stays empty and the save must be refused by
                // the database.
                Ui.En(principal, () => vista.SetRowCellValue(vista.RowCount - 1, vista.Columns["Grupoid"], 1m));
                // Cleared just before the save so the wait below sees only the message this save
                // raises.
                Ui.Mensajes.Clear();
                Sesion.Clic(principal, "bbiSave", "rpgUsuariosAdministracion");
                Ui.Esperar(() => Ui.Mensajes.Count > 0);

                // The message only has to name the usuarionombre column, so the exact wording of
                // the database error can change.
                Assert.Contains(Ui.Mensajes, m => m.Contains("usuarionombre"));
                Assert.Equal(antes, Convert.ToInt32(Ui.Sql("SELECT count(*) FROM usuarios")));
            }
            finally
            {
                Programa.Cerrar(principal);
            }
        }

        [Fact]
        public void UnGrupoSeAgregaYSeRenombraDesdeLaGrilla()
        {
            frmMain principal = Programa.Abrir();
            try
            {
                GridView vista = Ui.Campo<GridView>(principal, "gridView1");
                Sesion.Navegar(principal, "nvGruposdeUsuarios");
                Sesion.Clic(principal, "bbiAgregar", "rpgGruposAdministracion");
                Ui.En(principal, () => vista.SetRowCellValue(vista.RowCount - 1, vista.Columns["GrupoNombre"], "Tesoreria"));
                Sesion.Clic(principal, "bbiSave", "rpgGruposAdministracion");
                Assert.Equal(1, Convert.ToInt32(Ui.Sql("SELECT count(*) FROM grupos WHERE gruponombre = 'Tesoreria'")));

                // Edit mode is switched on before the cell is changed. The row is focused so the
                // save picks it up as the edited one.
                Sesion.Clic(principal, "bbiEditar", "rpgGruposAdministracion");
                Ui.En(principal, () =>
                {
                    int fila = Ui.Fila(vista, "GrupoNombre", "Tesoreria");
                    vista.FocusedRowHandle = fila;
                    vista.SetRowCellValue(fila, vista.Columns["GrupoNombre"], "Tesoreria y Caja");
                });
                Sesion.Clic(principal, "bbiSave", "rpgGruposAdministracion");

                // modificadopor = 1 checks that the rename saves the session user as the modifier.
                Assert.Equal(1, Convert.ToInt32(Ui.Sql("SELECT count(*) FROM grupos WHERE gruponombre = 'Tesoreria y Caja' AND modificadopor = 1")));
                Assert.Contains("Tesoreria y Caja", Ui.En(principal, () => Enumerable.Range(0, vista.RowCount).Select(i => (string)vista.GetRowCellValue(i, "GrupoNombre")).ToList()));
            }
            finally
            {
                Programa.Cerrar(principal);
                // LIKE covers both the added name and the renamed one.
                Ui.Sql("DELETE FROM grupos WHERE gruponombre LIKE 'Tesoreria%'");
            }
        }

        [Fact]
        public void ElPermisoDeUnGrupoSeCambiaDesdeSuDetalle()
        {
            // Behind the access key: the form opens as the code opens it once the key is right.
            Ui.Sql("INSERT INTO modulos (id_modulo, modulo, modulo_reducido) VALUES (9701, 'Modulo de Permisos', 'MP')");
            // The permission row gives group 1 full access. The test then turns only ModuloAcceso
            // off.
            Ui.Sql("INSERT INTO accesosperfiles (grupoid, moduloid, moduloacceso, alta, consulta) SELECT 1, generadorid, 'Si', 'Si', 'Si' FROM modulos WHERE id_modulo = 9701");
            frmAccessosPerfiles permisos = null;
            try
            {
                permisos = Ui.Run(() => { var f = new frmAccessosPerfiles(); f.Show(); return f; });
                GridView vista = Ui.Campo<GridView>(permisos, "gridView1");
                // The row is found by the module's display name, since the grid holds the module's
                // generated id rather than 9701.
                int fila = Ui.Fila(vista, i => vista.GetRowCellDisplayText(i, vista.Columns["Moduloid"]) == "Modulo de Permisos");
                Assert.Equal("Administradores", Ui.Run(() => vista.GetRowCellDisplayText(fila, vista.Columns["Grupoid"])));

                Ui.Run(() =>
                {
                    vista.FocusedRowHandle = fila;
                    // Double-clicking loads the focused row into the property grid, which the next
                    // lines edit and save.
                    typeof(frmAccessosPerfiles).GetMethod("gridView1_DoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(permisos, new object[] { vista, EventArgs.Empty });
                    Ui.Campo<PropertyGridControl>(permisos, "pgAccesosPerfiles").GetRowByFieldName("ModuloAcceso").Properties.Value = "No";
                    Ui.Campo<Button>(permisos, "sbGuardarEdicion").PerformClick();
                });

                Assert.Equal("No", Ui.Sql("SELECT a.moduloacceso FROM accesosperfiles a JOIN modulos m ON m.generadorid = a.moduloid WHERE m.id_modulo = 9701"));
                // The grid's own object must also change, not just the table, so the list shows
                // the saved value without a reload.
                Assert.Equal("No", Ui.Run(() => ((AccesosPerfiles)vista.GetRow(fila)).ModuloAcceso));
            }
            finally
            {
                if (permisos != null) Ui.Run(permisos.Close);
                // Permission rows are deleted first. The subquery finds them through the module
                // row, which must still exist when it runs.
                Ui.Sql("DELETE FROM accesosperfiles WHERE moduloid IN (SELECT generadorid FROM modulos WHERE id_modulo = 9701)");
                Ui.Sql("DELETE FROM modulos WHERE id_modulo = 9701");
            }
        }

        [Fact]
        public void UnaClaveEquivocadaNoAbreLosPermisos()
        {
            frmMain principal = Programa.Abrir();
            try
            {
                Ui.Despachar(() => Sesion.Navegar(principal, "nvPermisos"));
                Form clave = Ui.Esperar(() => Ui.Run(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Clave de Acceso")));
                // The prompt is driven through BeginInvoke on its own control. Single requires
                // exactly one text box and one okButton, so added controls would break this
                // lookup.
                clave.BeginInvoke((MethodInvoker)(() =>
                {
                    clave.Controls.OfType<TextBox>().Single().Text = "equivocada";
                    clave.Controls.OfType<Button>().Single(b => b.Name == "okButton").PerformClick();
                }));
                ToolStripStatusLabel estado = Ui.Campo<ToolStripStatusLabel>(principal, "tssEstado");
                // The status label reads "Listo" once navigation has given up, which marks the
                // point to check that no permissions window opened.
                Ui.Esperar(() => estado.Text == "Permisos por Grupo Listo");

                Assert.Null(Ui.Ventana<frmAccessosPerfiles>());
            }
            finally
            {
                Programa.Cerrar(principal);
            }
        }
    }
}
