/*
 * Shows current-account balances in one grid that switches between two views: a list of accounts
 * with their period balance, and the documents of one chosen account with a running balance.
 * Double-clicking an account stores its id and selects the second ribbon page, and the
 * page-changed handler then loads that account's detail. Loading runs on a worker thread while a
 * modal progress dialog is shown, and the results are bound back on the UI thread. The form works
 * with its own ribbon or with the MDI parent's merged ribbon, so `control`, `pagPrincipal` and
 * `pagSecundaria` always point at whichever ribbon and pages are active. Row colours come from
 * `colores`, which `GetColores` refills from the registry after an external colour program exits.
 */
using Alpha.Contable.Complementos.DA;
using Alpha.Contable.Complementos.ViewModels;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Alpha.Contable.Complementos.Formularios
{
    public partial class frmCuentaCorriente : FormHijoMDI
    {
        /// <summary>
        /// Id of the account whose detail is shown; -1 until a row of the account list is
        /// double-clicked.
        /// </summary>
        decimal idAgenteSeleccionado;
        /// <summary>
        /// Ribbon that currently raises page changes: `rbControl` normally, the parent's ribbon
        /// while merged.
        /// </summary>
        DevExpress.XtraBars.Ribbon.RibbonControl control;
        DevExpress.XtraBars.Ribbon.RibbonPage pagPrincipal;
        DevExpress.XtraBars.Ribbon.RibbonPage pagSecundaria;
        private DataTable datosCuentaSeleccionada = null;
        ColoresGrilla colores = new ColoresGrilla();

        /// <summary>
        /// Parameterless delegate used to marshal work from worker threads back to the UI thread
        /// through BeginInvoke.
        /// </summary>
        private delegate void del();

        public frmCuentaCorriente()
        {
            InitializeComponent();
            rbControl.SelectedPageChanged += new EventHandler(ribbonControl1_SelectedPageChanged);
            idAgenteSeleccionado = -1;
            gridControl1.DoubleClick += new EventHandler(gridControl1_DoubleClick);
            frmApariencia frmApariencia_LOCAL = new frmApariencia();
            rbControl.LargeImages = frmApariencia_LOCAL.imageCollection1;
            vistaCuentaSeleccionada.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(vistaCuentaSeleccionada_CustomUnboundColumnData);
            // RowStyle colours each document by type, and CustomUnboundColumnData computes the
            // running-balance column `colSaldo2`.
            vistaCuentaSeleccionada.RowStyle += vistaCuentaSeleccionada_RowStyle;
            control = rbControl;
            pagPrincipal = rpCuentaCorriente;
            pagSecundaria = rpCuentaSeleccionada;
            // Picking another document filter in the radio group reloads the detail at once with
            // the same dates and flags.
            repositoryItemRadioGroup1.EditValueChanged += new EventHandler(repositoryItemRadioGroup1_EditValueChanged);
        }

        private void repositoryItemRadioGroup1_EditValueChanged(object sender, EventArgs e)
        {
            ActualizarGrillaCuentaSeleccionada();
        }

        void vistaCuentaSeleccionada_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            DataRow row = vistaCuentaSeleccionada.GetDataRow(e.RowHandle);
            if (row != null)
            {
                // Maps document type ids to colours; rows whose type matches no case keep the
                // default fore colour.
                switch (Convert.ToInt32(row["IdComprobante"]))
                {
                    case 3: case 50: e.Appearance.ForeColor = colores.ColorFacturaVenta; break;
                    case 12: case 18: e.Appearance.ForeColor = colores.ColorNotaCredito; break;
                    case 13: case 19: e.Appearance.ForeColor = colores.ColorNotaDebito; break;
                    case 15: e.Appearance.ForeColor = colores.ColorAnticipo; break;
                    case 14: case 45: e.Appearance.ForeColor = colores.ColorRecibo; break;
                    case 42: e.Appearance.ForeColor = colores.ColorRendicionTerceros; break;
                }
            }
        }

        void ribbonControl1_SelectedPageChanged(object sender, EventArgs e)
        {
            bbiPanelBusqueda.Down = false;
            ((GridView)gridControl1.MainView).HideFindPanel();
            // With the form's own ribbon only the selected page is kept visible, so the other
            // page's items stay hidden.
            if (control == rbControl)
            {
                foreach (DevExpress.XtraBars.Ribbon.RibbonPage rp in rbControl.Pages)
                    rp.Visible = false;
            }
            else if (control.MergedPages.Contains(control.SelectedPage) == false)
            {
                ((frmMain)MdiParent).panelControl2.Visible = true;
                Close();
            }

            control.SelectedPage.Visible = true;
            if (control.SelectedPage == pagPrincipal)
            {
                CargarGrillaPrincipal();
                panelControl1.Visible = false;
            }
            else if (control.SelectedPage == pagSecundaria)
            {
                // The dialog opened here blocks until the data is bound, so the view switch below
                // happens after the new data source is set.
                ActualizarGrillaCuentaSeleccionada();
                gridControl1.MainView = vistaCuentaSeleccionada;
                panelControl1.Visible = true;
            }
        }

        void vistaCuentaSeleccionada_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column == colSaldo2)
            {
                // Sums only when the view is bound to the detail table, so the column is not
                // computed while the grid still holds the account list.
                if (((DataView)vistaCuentaSeleccionada.DataSource).Table == datosCuentaSeleccionada)
                {
                    // Running balance: adds `Total` for rows 0 through this row, so totals 100,
                    // -30 and 50 show 100, 70 and 120.
                    Decimal sum = 0;
                    for (int i = 0; i <= e.RowHandle; i++)
                        sum += Convert.ToDecimal(vistaCuentaSeleccionada.GetDataRow(i)["Total"]);
                
                    e.Value = sum;
                }
            }
        }

        private void gridControl1_DoubleClick(object sender, EventArgs e)
        {
            if (gridControl1.MainView == vistaCuentasCorrientes)
            {
                // Maps the focused row to its data source index; a negative value means no data
                // row is focused, so nothing happens.
                int indiceFila = vistaCuentasCorrientes.GetDataSourceRowIndex(vistaCuentasCorrientes.FocusedRowHandle);
                if (indiceFila < 0)
                    return;
                DataRow row = ((DataView)vistaCuentasCorrientes.DataSource).Table.Rows[indiceFila];
                idAgenteSeleccionado = Convert.ToDecimal(row["Generadorid"]);
                pagSecundaria.Text = (String)row["Nombre"];
                // Each newly opened account starts with one year back to ten years ahead and all
                // three filters cleared.
                bbiFechaDesde.EditValue = DateTime.Now - TimeSpan.FromDays(365);
                bbiFechaHasta.EditValue = DateTime.Now + TimeSpan.FromDays(3650);
                bbiSoloAdeudados.EditValue = false;
                bbiIncluirTotalCero.EditValue = false;
                bbiIncluirAnticiposSinFacturar.EditValue = false;
                // Selecting the page raises the page-changed handler, which performs the actual
                // load.
                control.SelectedPage = pagSecundaria;
            }
            else if (gridControl1.MainView == vistaCuentaSeleccionada)
            {
            }
        }

        private void ribbonControl1_SelectedPageChanging(object sender, DevExpress.XtraBars.Ribbon.RibbonPageChangingEventArgs e)
        {
        }

        private void ActualizarGrillaCuentaSeleccionada()
        {
            // The date editors disallow null input and `frmCuentaCorriente_Load` fills them, so
            // these casts expect a DateTime.
            DateTime fechaDesde = (DateTime)bbiFechaDesde.EditValue;
            DateTime fechaHasta = (DateTime)bbiFechaHasta.EditValue;
            if (beiComprobantes.EditValue == null)
                beiComprobantes.EditValue = 0;
            int IdModulo = (int)beiComprobantes.EditValue;

            // Values are read here on the UI thread and captured, so the worker receives fixed
            // dates and module id.
            ThreadStart obj = delegate()
            {
                CargarGrillaCuentaSeleccionada(fechaDesde, fechaHasta, IdModulo);
            };
            Thread t = new Thread(obj);
            t.Start();
            // The callback from the worker runs only when the UI thread pumps messages, which
            // first happens inside ShowDialog, so `dialogoProgreso` is already set when the
            // callback closes it.
            dialogoProgreso = new ProgressDialog("Espere mientras se cargan los datos...", FormStartPosition.CenterParent);
            dialogoProgreso.ShowDialog();
        }

        /// <summary>
        /// Shared between `ActualizarGrillaCuentaSeleccionada`, which opens it, and the UI callback
        /// of `CargarGrillaCuentaSeleccionada`, which closes it.
        /// </summary>
        ProgressDialog dialogoProgreso = null;

        /// <summary>
        /// Runs on the worker thread: both queries run here and all control updates are deferred to
        /// the UI thread.
        /// </summary>
        private void CargarGrillaCuentaSeleccionada(DateTime fechaDesde, DateTime fechaHasta, int IdModulo)
        {
            datosCuentaSeleccionada = CuentasCorrientesDA.selectCuentaCorrientePeriodo(idAgenteSeleccionado, fechaDesde, fechaHasta, (bool)bbiSoloAdeudados.EditValue, (bool)bbiIncluirTotalCero.EditValue, (bool)bbiIncluirAnticiposSinFacturar.EditValue, IdModulo);
            SaldoViewModel saldos = CuentasCorrientesDA.selectSaldoCuentaCorrienteAgente(idAgenteSeleccionado, fechaDesde, fechaHasta, IdModulo);
            del d = new del(() =>
            {
                this.gridControl1.DataSource = datosCuentaSeleccionada;
                decimal total = 0;
                // `labelSaldo` shows the sum of `Total` over the rows just loaded, while
                // `labelSaldoTotal` shows the total from the saldo query.
                foreach (DataRow row in datosCuentaSeleccionada.Rows)
                    total += Convert.ToDecimal(row["Total"]);
                // Sorting by date ascending gives the running-balance column its chronological
                // order.
                vistaCuentaSeleccionada.ClearSorting();
                colFecha.SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                this.labelSaldo.Text = "$ " + total.ToString("f2");

                // The previous balance shown is the one at the start date of the chosen period.
                beiSaldoAnterior.Caption = "Saldo al " + fechaDesde.ToShortDateString();
                beiSaldoAnterior.EditValue = saldos.SaldoAnterior;
                this.labelSaldoTotal.Text = "$ " + saldos.SaldoTotal.ToString("f2");

                dialogoProgreso.Close();
            } );
            // BeginInvoke queues the update without waiting, letting the worker thread finish
            // while the UI thread binds the data.
            this.BeginInvoke(d);
        }
        private void CargarGrillaPrincipal()
        {
            // The account list is reloaded every time the main page is shown and sorted by name.
            gridControl1.DataSource = CuentasCorrientesDA.selectSaldoCuentaCorriente();
            gridControl1.MainView = vistaCuentasCorrientes;
            vistaCuentasCorrientes.ClearSorting();
            colNombre.SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
        }
        private void frmCuentaCorriente_Load(object sender, EventArgs e)
        {
            control.SelectedPage = pagPrincipal;
            CargarGrillaPrincipal();

            // Sets default dates so the later detail load always finds DateTime values to cast.
            bbiFechaDesde.EditValue = DateTime.Now - TimeSpan.FromDays(365);
            bbiFechaHasta.EditValue = DateTime.Now + TimeSpan.FromDays(3650);

            vistaCuentasCorrientes.Appearance.HeaderPanel.Font = new Font("Tahoma", 9f, FontStyle.Bold);
            vistaCuentasCorrientes.Appearance.HeaderPanel.Options.UseFont = true;
            vistaCuentasCorrientes.Appearance.HeaderPanel.Options.UseTextOptions = true;
            vistaCuentasCorrientes.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            vistaCuentasCorrientes.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            vistaCuentasCorrientes.Appearance.Row.Font = new Font("Tahoma", 9f);
            vistaCuentasCorrientes.Appearance.Row.Options.UseFont = true;
            vistaCuentasCorrientes.Appearance.Row.Options.UseTextOptions = true;
            vistaCuentasCorrientes.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        }
        private void bbiSalir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // On the detail page Salir goes back to the account list; on the list page it restores
            // the parent's panel and closes the form.
            if (control.SelectedPage == pagSecundaria)
            {
                control.SelectedPage = pagPrincipal;
            }
            else
            {
                ((frmMain)MdiParent).panelControl2.Visible = true;
                Close();
            }
        }
        private void bbiActualizar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ActualizarGrillaCuentaSeleccionada();
        }
        private void bbiMesEnCurso_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // From the first day of the current month up to now.
            bbiFechaDesde.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            bbiFechaHasta.EditValue = DateTime.Now;
            ActualizarGrillaCuentaSeleccionada();
        }
        private void bbiMesAnterior_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SetPeriodoMesesAnteriores(1);
            ActualizarGrillaCuentaSeleccionada();
        }
        private void bbiTresUltimosMeses_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SetPeriodoMesesAnteriores(3);
            ActualizarGrillaCuentaSeleccionada();
        }
        private void bbiAñoEnCurso_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // From the first day of January of the current year up to now.
            bbiFechaDesde.EditValue = new DateTime(DateTime.Now.Year, 1, 1);
            bbiFechaHasta.EditValue = DateTime.Now;
            ActualizarGrillaCuentaSeleccionada();
        }
        private void bbiDoceUltimosMeses_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SetPeriodoMesesAnteriores(12);
            ActualizarGrillaCuentaSeleccionada();
        }
        /// <summary>
        /// Sets whole past months ending with the last day of the previous month; in month M, 3
        /// gives the first day of M-3 through the last day of M-1, and AddMonths carries the year
        /// over.
        /// </summary>
        private void SetPeriodoMesesAnteriores(int Meses)
        {
            DateTime d = DateTime.Now.AddMonths(-Meses);
            bbiFechaDesde.EditValue = new DateTime(d.Year, d.Month, 1);
            DateTime h = DateTime.Now.AddMonths(-1);
            bbiFechaHasta.EditValue = new DateTime(h.Year, h.Month, DateTime.DaysInMonth(h.Year, h.Month));
        }
        public override void ActivateMerge()
        {
            // While merged, page changes come from the parent's ribbon, and this form's pages are
            // its merged pages 0 and 1 in that order.
            control = ((frmMain)MdiParent).ribbonControl1;
            control.SelectedPageChanged += new EventHandler(ribbonControl1_SelectedPageChanged);
            pagPrincipal = control.MergedPages[0];
            pagSecundaria = control.MergedPages[1];
        }
        public override void DeactivateMerge()
        {
            // A new delegate for the same method and instance compares equal, so this removes the
            // handler added in `ActivateMerge`.
            control.SelectedPageChanged -= new EventHandler(ribbonControl1_SelectedPageChanged);
            control = rbControl;

            pagPrincipal = rpCuentaCorriente;
            pagSecundaria = rpCuentaSeleccionada;
        }
        private void frmCuentaCorriente_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Unhooks from the parent's ribbon if still merged, so a closed form no longer reacts
            // to its page changes.
            if (control != rbControl)
                control.SelectedPageChanged -= new EventHandler(ribbonControl1_SelectedPageChanged);
        }

        /// <summary>
        /// Runs on a worker thread and blocks until the external colour program exits, then reloads
        /// colours and re-enables the parent on the UI thread.
        /// </summary>
        private void CorrerProcesoColores()
        {
            using (System.Diagnostics.Process program = System.Diagnostics.Process.Start("P_Colores.exe"))
                program.WaitForExit();
            del d = new del(() =>
            {
                GetColores();
                MdiParent.Enabled = true;
            });
            this.BeginInvoke(d);
        }

        private void bbiColores_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The parent stays disabled until `CorrerProcesoColores` finishes, so the user cannot
            // act while the colour program is open.
            MdiParent.Enabled = false;
            new Thread(() => CorrerProcesoColores()).Start();
        }

        private void GetColores()
        {
            // Each colour is read as a string holding an OLE colour number; a missing value or key
            // falls back to "0", and a value that is not an integer string makes int.Parse throw.
            string Clave = "HKEY_CURRENT_USER\\SOFTWARE\\VB and VBA Program Settings\\Sistema_Contable\\Configuracion";

            colores.ColorFacturaVenta = System.Drawing.ColorTranslator.FromOle(int.Parse((String)Microsoft.Win32.Registry.GetValue(Clave, "Color_0", "0") ?? "0"));
            colores.ColorNotaCredito = System.Drawing.ColorTranslator.FromOle(int.Parse((String)Microsoft.Win32.Registry.GetValue(Clave, "Color_1", "0") ?? "0"));
            colores.ColorNotaDebito = System.Drawing.ColorTranslator.FromOle(int.Parse((String)Microsoft.Win32.Registry.GetValue(Clave, "Color_2", "0") ?? "0"));
            colores.ColorAnticipo = System.Drawing.ColorTranslator.FromOle(int.Parse((String)Microsoft.Win32.Registry.GetValue(Clave, "Color_3", "0") ?? "0"));
            colores.ColorRecibo = System.Drawing.ColorTranslator.FromOle(int.Parse((String)Microsoft.Win32.Registry.GetValue(Clave, "Color_4", "0") ?? "0"));
            colores.ColorRendicionTerceros = System.Drawing.ColorTranslator.FromOle(int.Parse((String)Microsoft.Win32.Registry.GetValue(Clave, "Color_5", "0") ?? "0"));
        }

        private void bbiPanelBusqueda_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The button is check-style, so `Down` already holds the new toggled state when the
            // click arrives.
            if (bbiPanelBusqueda.Down)
                ((GridView)gridControl1.MainView).ShowFindPanel();
            else
                ((GridView)gridControl1.MainView).HideFindPanel();
        }

        private void bbiSoloAdeudados_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ActualizarGrillaCuentaSeleccionada();
        }

        private void bbiIncluirTotalCero_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ActualizarGrillaCuentaSeleccionada();
        }

        private void bbiIncluirAnticiposSinFacturar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ActualizarGrillaCuentaSeleccionada();
        }

        private void frmCuentaCorriente_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see F6 before the focused control; the button's pressed
            // state is kept in step with the find panel.
            if (e.KeyCode == Keys.F6)
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)gridControl1.MainView;
                if (view.IsFindPanelVisible == true)
                {
                    view.HideFindPanel();
                    bbiPanelBusqueda.Down = false;
                }
                else
                {
                    view.ShowFindPanel();
                    bbiPanelBusqueda.Down = true;
                }
            }
        }
    }
}
