using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Alpha.Contable.Complementos;
using Alpha.Contable.Complementos.Formularios;
using Alpha.Contable.Complementos.Reportes;
using CrystalDecisions.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace Complementos.Tests
{
    public class VentasTests
    {
        public VentasTests()
        {
            BaseDeDatos.Conectar();
            DatosValores.Cuentas();
            foreach (string concepto in new[] { "Ventas", "IVA Débito Fiscal" })
            {
                DatosValores.Valor(@"INSERT INTO cuentas (id_empresa, cuentanombre, cuentanumero, imputable)
                    SELECT 1, @p0::varchar, 'T-' || @p0::varchar, 'S' WHERE NOT EXISTS (SELECT 1 FROM cuentas WHERE cuentanombre = @p0::varchar)", concepto);
                DatosValores.Valor(@"INSERT INTO cuentasasociadas (id_empresa, tipo, id_cuenta) SELECT 1, @p0::varchar, generadorid FROM cuentas
                    WHERE cuentanombre = @p0::varchar AND NOT EXISTS (SELECT 1 FROM cuentasasociadas WHERE tipo = @p0::varchar)", concepto);
            }
            Ui.Mensajes.Clear();
        }

        /// <summary>A service of the section Despachos (the first the item popup offers), with 21 % VAT to final consumers.</summary>
        private static decimal Servicio(string nombre)
        {
            decimal id = DatosValores.Numero("INSERT INTO servicios (servicio, id_seccion) VALUES (@p0, 2) RETURNING generadorid", nombre + " " + Guid.NewGuid().ToString("N").Substring(0, 6));
            DatosValores.Valor(@"INSERT INTO tablaimpuestosoperacion (impuestoid, impuestosujetos, idoperacion, tipo_concepto, idconcepto, alicuota)
                VALUES (3, 'RI vs CF', 3, 'Servicio', @p0, 21)", id);
            return id;
        }

        private static void ElegirCliente(frmVentas ventas, decimal cliente)
        {
            var combo = Ui.Campo<LookUpEdit>(ventas, "cboCliente");
            combo.EditValue = (int)cliente;
            typeof(System.Windows.Forms.ComboBox).GetMethod("OnDropDownClosed", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(combo, new object[] { EventArgs.Empty });
        }

        private static void AgregarItem(frmVentas ventas, decimal servicio, decimal precio, decimal cantidad = 1)
        {
            Ui.Campo<BarButtonItem>(ventas, "btnAgregarItemDetalle").PerformClick();
            Ui.Campo<LookUpEdit>(ventas, "comboItemDetalle").EditValue = servicio;
            Ui.Campo<TextEdit>(ventas, "txtCantidadItem").EditValue = cantidad;
            Ui.Campo<TextEdit>(ventas, "txtPrecioItem").EditValue = precio;
            Ui.Campo<SimpleButton>(ventas, "btnIngresarItemDetalle").PerformClick();
        }

        /// <summary>Opens the voucher of that id from the list, as a double click on its row.</summary>
        private static frmVentas Abrir(frmListadoFacturas lista, decimal id)
        {
            var grilla = Ui.Campo<GridControl>(lista, "gridControl1");
            var vista = (GridView)grilla.MainView;
            lista.BeginInvoke((MethodInvoker)(() =>
            {
                vista.FocusedRowHandle = Enumerable.Range(0, vista.RowCount).First(i => Convert.ToDecimal(vista.GetRowCellValue(i, "Generadorid")) == id);
                DatosValores.DobleClick(grilla);
            }));
            frmVentas ventas = null;
            for (int i = 0; i < 100 && Ui.Campo<object>(ventas = DatosValores.Esperar<frmVentas>(), "listDetail") == null; i++)
                System.Threading.Thread.Sleep(100);
            return ventas;
        }

        /// <summary>Clicks a button that saves or deletes, giving the access key the first time it is asked.</summary>
        private static void Click(Form ventana, string boton)
        {
            bool pedida = !Program.UsaModulosPrueba;
            ventana.BeginInvoke((MethodInvoker)(() => Ui.Campo<SimpleButton>(ventana, boton).PerformClick()));
            if (!pedida) return;
            Form clave = null;
            for (int i = 0; i < 100 && clave == null; i++, System.Threading.Thread.Sleep(100))
                clave = Ui.Run(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Clave de Acceso" && f.Visible));
            clave.BeginInvoke((MethodInvoker)(() =>
            {
                clave.Controls.OfType<TextBox>().Single().Text = "test";
                clave.Controls.OfType<Button>().Single(b => b.Name == "okButton").PerformClick();
            }));
        }

        /// <summary>
        /// The whole life of a voucher made from the ribbon: two lines saved, listed, opened again
        /// with its totals, printed to the viewer (saving it again) and deleted.
        /// </summary>
        private static void Ciclo(bool proforma)
        {
            decimal cliente = DatosValores.Agente("Cliente Ventas " + Guid.NewGuid().ToString("N").Substring(0, 6), 2);
            decimal honorarios = Servicio("Honorarios"), gestion = Servicio("Gestion");
            string tabla = proforma ? "prof_ventas_header" : "comprobantes_header";
            frmMain principal = DatosValores.Arrancar();
            try
            {
                DatosValores.ClickSinEsperar(principal, Ui.Campo<BarButtonItem>(principal, proforma ? "cBINuevaProforma" : "bBINuevaFactura"));
                frmVentas ventas = DatosValores.Esperar<frmVentas>();
                var lista = Ui.Ventana<frmListadoFacturas>();
                Ui.En(ventas, () =>
                {
                    ElegirCliente(ventas, cliente);
                    AgregarItem(ventas, honorarios, 1000);
                    AgregarItem(ventas, gestion, 250, 2);
                });
                Click(ventas, "btnGuardar");
                decimal id = 0;
                for (int i = 0; i < 100 && id == 0; i++, System.Threading.Thread.Sleep(100))
                    id = Convert.ToDecimal(DatosValores.Valor("SELECT coalesce(max(generadorid), 0) FROM " + tabla + " WHERE id_agente_asiento = @p0", cliente));
                Ui.En(lista, () => { });

                ventas = Abrir(lista, id);
                object[] totales = Ui.En(ventas, () => new[] { "txtSubtotal", "txtTotalIVA", "txtTotalFactura" }.Select(t => Ui.Campo<TextEdit>(ventas, t).EditValue).ToArray());
                Click(ventas, "btnImprimir");
                var visor = DatosValores.Esperar<frmCrystalReporte>();
                var parametros = Ui.En(visor, () => Ui.Campo<CrystalReportViewer>(visor, "crystalReportViewer1").ParameterFieldInfo
                    .ToDictionary(p => p.Name, p => p.CurrentValues[0].Value));
                Ui.En(visor, () => visor.Close());

                decimal[] asiento = DatosValores.Asiento(id);
                ventas = Abrir(lista, id);
                Click(ventas, "btnEliminar");
                for (int i = 0; i < 100 && DatosValores.Numero("SELECT count(*) FROM " + tabla + " WHERE generadorid = @p0", id) > 0; i++)
                    System.Threading.Thread.Sleep(100);

                string tipo = proforma ? "proforma" : "factura";
                Assert.Contains("Se ha creado la " + tipo + " exitosamente", Ui.Mensajes);
                Assert.Contains("Se ha modificado la " + tipo + " exitosamente", Ui.Mensajes);
                Assert.Equal(new object[] { 1500m, 315m, 1815m }, totales.Select(Convert.ToDecimal).Cast<object>());
                Assert.Equal(proforma ? 1 : 0, Convert.ToInt32(parametros["@Flag_Proforma"]));
                Assert.Equal(proforma ? new[] { 0m, 0m } : new[] { 0m, 3m }, asiento);
                Assert.Equal(0m, DatosValores.Numero("SELECT count(*) FROM " + tabla + " WHERE generadorid = @p0", id));
                Assert.Equal(0m, DatosValores.Numero("SELECT count(*) FROM " + (proforma ? "prof_" : "") + "ventas_detail WHERE id_ventas_header = @p0", id));
            }
            finally
            {
                DatosValores.Cerrar(principal, Application.OpenForms.OfType<Form>().Where(f => f is frmVentas || f is frmListadoFacturas).ToArray());
            }
        }

        [Fact]
        public void UnaFacturaConDosItemsSeGuardaSeListaSeImprimeYSeElimina() => Ciclo(false);

        [Fact]
        public void UnaProformaConDosItemsSeGuardaSeListaSeImprimeYSeElimina() => Ciclo(true);
    }
}
