/*
 * Exercises the main window's own features through its ribbon and navigation bar: the saved skin
 * and grid options, the branch picker, record navigation, the list buttons, the help menu, exit
 * and backup. Sesion turns an item's name into the click a user would make, either a plain click
 * or one through a chosen ribbon link. Each test opens the window with Programa.Abrir and closes
 * it in finally. The finally block also undoes what the test changed in the registry, in static
 * program state or in the database, so the next test starts from the defaults.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Alpha.Contable.Complementos;
using Alpha.Util;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using DevExpress.XtraTreeList;
using Xunit;

namespace Complementos.Tests
{
    /// <summary>The clicks a user makes on the main window's ribbon and navigation bar.</summary>
    internal static class Sesion
    {
        /// <summary>
        /// Clicks the first link of the named navigation-bar item, the way a user picks a list or a
        /// screen.
        /// </summary>
        public static void Navegar(frmMain principal, string item)
        {
            Ui.En(principal, () => Ui.Campo<NavBarItem>(principal, item).Links[0].PerformClick());
        }

        /// <summary>A click on the item's link in that ribbon group (the shared buttons act on their group).</summary>
        public static void Clic(frmMain principal, string item, string grupo)
        {
            // The same button can be linked in several ribbon groups, so the link is taken from
            // that group by matching its item.
            BarItem boton = Ui.Campo<BarItem>(principal, item);
            Clic(principal, Ui.Campo<RibbonPageGroup>(principal, grupo).ItemLinks.First(l => l.Item == boton));
        }

        /// <summary>A click on that link of its item (a ribbon group's or a popup menu's).</summary>
        public static void Clic(frmMain principal, BarItemLink link)
        {
            // Reflection calls BarItem's non-public OnClick with the chosen link, which the public
            // PerformClick in the overload below does not take. An exception thrown by the click
            // handler comes back wrapped in a TargetInvocationException.
            Ui.En(principal, () => typeof(BarItem).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(link.Item, new object[] { link }));
        }

        public static void Clic(frmMain principal, string item)
        {
            // A plain PerformClick, for items whose action does not depend on a group.
            Ui.En(principal, () => Ui.Campo<BarItem>(principal, item).PerformClick());
        }
    }

    public class AplicacionTests
    {
        [Fact]
        public void LaAparienciaElegidaQuedaEnElRegistroYSeAplicaAlArrancarDeNuevo()
        {
            frmMain principal = Programa.Abrir();
            string guardada;
            try
            {
                // The skin menu's links are searched by caption; clicking Money Twins must store
                // that name in the registry under Parametros/Skin.
                BarLinkContainerItem apariencia = Ui.Campo<BarLinkContainerItem>(principal, "blcCambiarSkin");
                Ui.En(principal, () => apariencia.ItemLinks.First(l => l.Item.Caption == "Money Twins").Item.PerformClick());
                guardada = Registro.GetSetting(Application.ProductName, "Parametros", "Skin", "");
            }
            finally
            {
                Programa.Cerrar(principal);
            }
            // The assertion runs only after the window has been closed.
            Assert.Equal("Money Twins", guardada);

            // Back to the default look (the closed window still saves it), then the saved skin
            // of the last session is in the registry again for the next start.
            UserLookAndFeel.Default.SkinName = "DevExpress Style";
            Registro.SaveSetting(Application.ProductName, "Parametros", "Skin", guardada);
            principal = Programa.Abrir();
            try
            {
                // Opening the window again applies the saved skin, even though the current skin
                // was reset just before.
                Assert.Equal("Money Twins", UserLookAndFeel.Default.SkinName);
            }
            finally
            {
                Programa.Cerrar(principal);
                // Back to the default skin, so later tests don't start with Money Twins.
                UserLookAndFeel.Default.SkinName = "DevExpress Style";
            }
        }

        [Fact]
        public void LasOpcionesDeGrillaSeGuardanSeReleenAlNavegarYSeResetean()
        {
            frmMain principal = Programa.Abrir();
            try
            {
                // gridView1 is the single view the main window reuses for every list, so its
                // options show what each navigation loaded.
                GridView vista = Ui.Campo<GridView>(principal, "gridView1");
                Sesion.Navegar(principal, "nvUsuarios");
                // The starting footer and odd-row settings are read first, because the buttons
                // below only flip whatever values they find.
                bool pie = Ui.En(principal, () => vista.OptionsView.ShowFooter);
                bool impares = Ui.En(principal, () => vista.OptionsView.EnableAppearanceOddRow);
                Sesion.Clic(principal, "bbiGrillaVistaPie");
                Sesion.Clic(principal, "bbiGrillaVistaFilasImpares");
                // Saves the flipped options; the next navigation loads them onto the other list.
                Sesion.Clic(principal, "bbiGuardarValoresGrilla");
                Sesion.Navegar(principal, "nvGruposdeUsuarios");

                Assert.Equal(!pie, Ui.En(principal, () => vista.OptionsView.ShowFooter));
                Assert.Equal(!impares, Ui.En(principal, () => vista.OptionsView.EnableAppearanceOddRow));

                // After the reset and a new navigation, the footer is off and the registry holds
                // False.
                Sesion.Clic(principal, "bbiResetearValores");
                Sesion.Navegar(principal, "nvUsuarios");
                Assert.False(Ui.En(principal, () => vista.OptionsView.ShowFooter));
                Assert.Equal("False", Registro.GetSetting(Application.ProductName, "Parametros_Grilla", "ShowFooter", ""));
            }
            finally
            {
                Programa.Cerrar(principal);
                // Removes the saved grid options from the key that Visual Basic's SaveSetting
                // uses; throwOnMissingSubKey is false, so nothing is thrown when no options were
                // saved.
                Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(@"Software\VB and VBA Program Settings\" + Application.ProductName + @"\Parametros_Grilla", false);
            }
        }

        [Fact]
        public void LaSucursalElegidaEsLaDelPrograma()
        {
            // Adds branch 0007 next to the existing 0002, so the picker must list exactly these
            // two, in this order.
            Ui.Sql("INSERT INTO puntos_venta (sucursal, nombre) VALUES (@p0, @p1)", "0007", "Sucursal Norte");
            frmMain principal = Programa.Abrir();
            try
            {
                BarEditItem sucursal = Ui.Campo<BarEditItem>(principal, "bbiSucursal");
                var lista = (DataTable)Ui.Campo<DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit>(principal, "repositoryBbiSucursal").DataSource;
                Assert.Equal(new[] { "0002", "0007" }, lista.Rows.Cast<DataRow>().Select(r => (string)r["Sucursal"]).ToArray());

                // Picking 0007 sets Program.Sucursal to 7, the number without its leading zeros.
                Ui.En(principal, () => sucursal.EditValue = "0007");
                Assert.Equal(7, Program.Sucursal);
            }
            finally
            {
                Programa.Cerrar(principal);
                // Restores branch 2, which matches 0002, and removes the added branch.
                Program.Sucursal = 2;
                Ui.Sql("DELETE FROM puntos_venta WHERE sucursal = @p0", "0007");
            }
        }

        [Fact]
        public void LaNavegacionExpandeSeccionesMueveElRegistroCierraElDetalleYMuestraElPanel()
        {
            // A second user gives the users list a row 1 for Próximo to move to.
            Ui.Sql("INSERT INTO usuarios (usuarioid, grupoid, usuarionombre) VALUES (@p0, 1, @p1)", 951, "navegante");
            frmMain principal = Programa.Abrir();
            try
            {
                // Expanding the closing modules opens nvgCierres and leaves nvgAdministracion
                // collapsed.
                Sesion.Clic(principal, "bbiDesplegarCierresModulos");
                Assert.True(Ui.Campo<NavBarGroup>(principal, "nvgCierres").Expanded);
                Assert.False(Ui.Campo<NavBarGroup>(principal, "nvgAdministracion").Expanded);

                GridView vista = Ui.Campo<GridView>(principal, "gridView1");
                Sesion.Navegar(principal, "nvUsuarios");
                Sesion.Clic(principal, "bbiProximo", "rpgUsuariosNavegacion");
                Assert.Equal(1, Ui.En(principal, () => vista.FocusedRowHandle));
                Sesion.Clic(principal, "bbiAnterior", "rpgUsuariosNavegacion");
                Assert.Equal(0, Ui.En(principal, () => vista.FocusedRowHandle));

                // Closing the details empties the grid's data source and titles the tab Principal.
                Sesion.Clic(principal, "bbiCerrarDetalles", "rpgUsuariosDetalles");
                Assert.Null(Ui.En(principal, () => vista.DataSource));
                Assert.Equal("Principal", Ui.Campo<DevExpress.XtraTab.XtraTabPage>(principal, "xtraTabPage1").Text);

                Control panel = Ui.Campo<Control>(principal, "panelControl1");
                bool visible = Ui.En(principal, () => panel.Visible);
                // The private KeyDown handler is called through reflection with F1, which flips
                // the panel's visibility.
                Ui.En(principal, () => typeof(frmMain).GetMethod("frmMain_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(principal, new object[] { principal, new KeyEventArgs(Keys.F1) }));
                Assert.Equal(!visible, Ui.En(principal, () => panel.Visible));
            }
            finally
            {
                Programa.Cerrar(principal);
                Ui.Sql("DELETE FROM usuarios WHERE usuarionombre = @p0", "navegante");
            }
        }

        [Fact]
        public void CadaBotonDeAdministracionDeUnaListaActuaSobreLaGrilla()
        {
            frmMain principal = Programa.Abrir();
            try
            {
                GridView vista = Ui.Campo<GridView>(principal, "gridView1");
                RibbonPageCategory detalle = Ui.Campo<RibbonPageCategory>(principal, "Detalle");
                // A button's work shows on the grid: another list, another row count, or cells open to editing.
                Func<object> grilla = () => Ui.En(principal, () => Tuple.Create(vista.DataSource, vista.RowCount,
                    vista.OptionsBehavior.Editable && vista.Columns.Cast<GridColumn>().Any(c => c.Visible && c.OptionsColumn.AllowEdit)));
                foreach (string item in new[] { "nvUsuarios", "nvGruposdeUsuarios", "nvCentrosdeCostos", "nvRegimen_IG", "nvRubro", "nvSubRubro", "nvDivision", "nvSubDivision", "nvSolicitudFondo" })
                {
                    Sesion.Navegar(principal, item);
                    // The visible page of the Detalle category belongs to the current list; a list
                    // without an Administración group yields no buttons and is skipped.
                    RibbonPageGroup grupo = Ui.En(principal, () => detalle.Pages.Single(p => p.Visible).Groups.FirstOrDefault(g => g.Text == "Administración"));
                    // Cancelar goes back to the main menu from any list.
                    foreach (string boton in grupo == null ? new string[0] : grupo.ItemLinks.Select(l => l.Item.Name).Where(b => b != "bbiCancel").ToArray())
                    {
                        // Navigating again before every button makes each click start from the
                        // freshly loaded list and not from the previous button's result.
                        Sesion.Navegar(principal, item);
                        object antes = grilla();
                        Sesion.Clic(principal, boton, grupo.Name);
                        // The failure message names the list and the button.
                        Assert.True(!antes.Equals(grilla()), item + ": " + boton);
                    }
                }
            }
            finally
            {
                Programa.Cerrar(principal);
            }
        }

        [Fact]
        public void ElMenuDeAyudaMuestraLasSeccionesEnArbolYElTextoDeLaElegida()
        {
            // RETURNING id gives the new row's id, which becomes the child's parentid; parentid 0
            // makes Cobranzas a top-level section.
            int padre = Convert.ToInt32(Ui.Sql("INSERT INTO menuayuda (nombremenu, descripcion, cuerpohtml, parentid) VALUES (@p0, @p1, @p2, 0) RETURNING id",
                "Cobranzas", "Recibos de clientes", "<p>Los recibos se cargan desde Recibos.</p>"));
            Ui.Sql("INSERT INTO menuayuda (nombremenu, descripcion, cuerpohtml, parentid) VALUES (@p0, @p1, @p2, @p3)",
                "Cheques", "Cheques de terceros", "<p>Los cheques recibidos quedan en cartera.</p>", padre);
            frmMain principal = Programa.Abrir();
            try
            {
                Sesion.Navegar(principal, "nvMenuAyuda");
                frmMenuAyuda ayuda = Ui.Esperar<frmMenuAyuda>();
                TreeList arbol = Ui.Campo<TreeList>(ayuda, "tlMenu");
                var seccion = Ui.En(ayuda, () => arbol.Nodes.Cast<TreeNode>().Single(n => n.Text == "Cobranzas"));
                Assert.Equal(new[] { "Cheques" }, Ui.En(ayuda, () => seccion.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray()));

                // Selecting the child shows its description in the label and its HTML body, as
                // plain text, in the memo.
                Ui.En(ayuda, () => arbol.SelectedNode = seccion.Nodes[0]);
                Assert.Equal("Cheques de terceros", Ui.En(ayuda, () => Ui.Campo<LabelControl>(ayuda, "lblDescripcion").Text));
                Assert.Equal("<p>Los cheques recibidos quedan en cartera.</p>", Ui.En(ayuda, () => Ui.Campo<MemoEdit>(ayuda, "meCuerpo").Text));
                // The close is posted to the help window's own thread.
                ayuda.BeginInvoke((MethodInvoker)ayuda.Close);
            }
            finally
            {
                Programa.Cerrar(principal);
                // Both sections are deleted by name.
                Ui.Sql("DELETE FROM menuayuda WHERE nombremenu IN ('Cobranzas', 'Cheques')");
            }
        }

        [Fact]
        public void SalirCierraElPrograma()
        {
            frmMain principal = Programa.Abrir();
            // Navigating to nvSalir closes the main window, so the test then waits until the
            // window is disposed.
            Ui.Despachar(() => Sesion.Navegar(principal, "nvSalir"));
            Ui.Esperar(() => principal.IsDisposed);

            Assert.True(principal.IsDisposed);
            Programa.Cerrar(principal);
        }

        [Fact]
        public void ElBackupEscribeLasTablasEnLaCarpetaDelServidorQueInforma()
        {
            // A marker group whose name must turn up in the backed-up groups file.
            string marca = Ui.Unico("respaldo");
            Ui.Sql("INSERT INTO grupos (gruponombre) VALUES (@p0)", marca);
            frmMain principal = Programa.Abrir();
            string carpeta = null;
            string[] archivos = new string[0];
            try
            {
                Ui.Despachar(Ui.Campo<BarItem>(principal, "bbiBackup").PerformClick);
                frmBackup backup = Ui.Esperar<frmBackup>();
                LabelControl etiqueta = Ui.Campo<LabelControl>(backup, "lblResultado");
                // The backup button is pressed through BeginInvoke, on the backup window's thread.
                backup.BeginInvoke((MethodInvoker)(() => Ui.Campo<SimpleButton>(backup, "sbBackup").PerformClick()));
                // The lambda gives null while lblResultado is empty, so the wait ends once the
                // result text appears.
                string resultado = Ui.Esperar(() => etiqueta.Text == "" ? null : etiqueta.Text);
                Ui.Esperar(() => Ui.Mensajes.Count > 0);
                backup.BeginInvoke((MethodInvoker)backup.Close);

                Assert.StartsWith("Backup realizado en: ", resultado);
                // The folder is the label text after its fixed prefix, and the message must name
                // the same folder.
                carpeta = resultado.Substring("Backup realizado en: ".Length);
                Assert.Contains("Se realizó el backup de la base contable en " + carpeta, Ui.Mensajes);
                // The database name is the Initial Catalog of the connection string, read with
                // SqlConnectionStringBuilder. Each table's file starts with that name and ends
                // with the table, so exactly one match means a single backup of grupos.
                string bd = new System.Data.SqlClient.SqlConnectionStringBuilder(BaseDeDatos.Cadena).InitialCatalog;
                archivos = Directory.GetFiles(carpeta, bd + "_*_grupos.csv");
                Assert.Single(archivos);
                Assert.Contains(marca, File.ReadAllText(archivos[0]));
                // The usuarios file shares the same prefix, which shows that more than one table
                // was written.
                Assert.True(File.Exists(archivos[0].Replace("_grupos.csv", "_usuarios.csv")));
            }
            finally
            {
                Programa.Cerrar(principal);
                Ui.Sql("DELETE FROM grupos WHERE gruponombre = @p0", marca);
                // archivos stays empty when the test fails before the files are listed, so the
                // loop never uses a null carpeta. Otherwise every csv that shares this backup's
                // prefix is deleted.
                foreach (string a in archivos)
                    foreach (string f in Directory.GetFiles(carpeta, Path.GetFileName(a).Replace("_grupos.csv", "_*.csv"))) File.Delete(f);
            }
        }
    }
}
