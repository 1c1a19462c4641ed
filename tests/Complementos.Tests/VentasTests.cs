/*
 * Runs sales vouchers, invoices and pro-formas, through frmVentas and its lists, with data set up
 * directly in the database. The constructor makes sure the accounts the vouchers post to exist and
 * are linked. Factura saves a one-line voucher through Ventas_HeaderDA, while the ribbon tests
 * build one through the form's controls with AgregarItem and ElegirCliente. Abrir reopens a saved
 * voucher from a list by double click and waits for that exact voucher's window. Save, delete and
 * print are clicked through BeginInvoke, and the test waits on the database or on Ui.Mensajes for
 * the result. Each test closes the main window and any voucher, list or dialog left open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Alpha.Contable.Complementos;
using Alpha.Contable.Complementos.DA;
using Alpha.Contable.Complementos.Entities;
using Alpha.Contable.Complementos.Formularios;
using Alpha.Contable.Complementos.Reportes;
using Alpha.Contable.Complementos.ViewModels;
using CrystalDecisions.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Xunit;

namespace Complementos.Tests
{
    public class VentasTests : IDisposable
    {
        public VentasTests()
        {
            // Saving and deleting ask the demo modules' key: the tests begin behind that gate, as
            // the gate leaves the session once passed.
            Program.UsaModulosPrueba = true;
            BaseDeDatos.Conectar();
            // DatosValores.Cuentas runs first, before the two linked accounts below are ensured.
            DatosValores.Cuentas();
            foreach (string concepto in new[] { "Ventas", "IVA Débito Fiscal" })
            {
                // Both inserts are guarded by NOT EXISTS, so running them before every test adds
                // each account and link only once. The ::varchar casts give the parameter one type
                // for both the concatenation and the comparisons.
                Ui.Sql(@"INSERT INTO cuentas (id_empresa, cuentanombre, cuentanumero, imputable)
                    SELECT 1, @p0::varchar, 'T-' || @p0::varchar, 'S' WHERE NOT EXISTS (SELECT 1 FROM cuentas WHERE cuentanombre = @p0::varchar)", concepto);
                // The link's tipo is the account's own name and points to the account just
                // ensured.
                Ui.Sql(@"INSERT INTO cuentasasociadas (id_empresa, tipo, id_cuenta) SELECT 1, @p0::varchar, generadorid FROM cuentas
                    WHERE cuentanombre = @p0::varchar AND NOT EXISTS (SELECT 1 FROM cuentasasociadas WHERE tipo = @p0::varchar)", concepto);
            }
            // Cleared so each test's message checks see only its own messages.
            Ui.Mensajes.Clear();
        }

        /// <summary>A service of the section Despachos (the first the item popup offers), with 21 % VAT to registered clients (as the test's are).</summary>
        private static decimal Servicio(string nombre)
        {
            // Section 2 ties the service to "Despachos", the first section the item popup offers.
            decimal id = Ui.Numero("INSERT INTO servicios (servicio, id_seccion) VALUES (@p0, 2) RETURNING generadorid", Ui.Unico(nombre));
            Ui.Sql(@"INSERT INTO tablaimpuestosoperacion (impuestoid, impuestosujetos, idoperacion, tipo_concepto, idconcepto, alicuota)
                VALUES (3, 'RI vs RI', 3, 'Servicio', @p0, 21)", id);
            return id;
        }

        private static void ElegirCliente(frmVentas ventas, decimal cliente)
        {
            var combo = Ui.Campo<LookUpEdit>(ventas, "cboCliente");
            // The client's id is set as an int and then the drop-down's closing is raised by
            // reflection, so the form runs the same steps that follow a user's pick.
            combo.EditValue = (int)cliente;
            typeof(System.Windows.Forms.ComboBox).GetMethod("OnDropDownClosed", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(combo, new object[] { EventArgs.Empty });
        }

        private static void AgregarItem(frmVentas ventas, decimal servicio, decimal precio, decimal cantidad = 1, string nota = null)
        {
            // The add button opens the item popup, and the ingresar button adds its values as a
            // detail line.
            Ui.Campo<BarButtonItem>(ventas, "btnAgregarItemDetalle").PerformClick();
            Ui.Campo<LookUpEdit>(ventas, "comboItemDetalle").EditValue = servicio;
            Ui.Campo<TextEdit>(ventas, "txtCantidadItem").EditValue = cantidad;
            Ui.Campo<TextEdit>(ventas, "txtPrecioItem").EditValue = precio;
            if (nota != null) Ui.Campo<TextEdit>(ventas, "txtObservacionesItem").Text = nota;
            Ui.Campo<SimpleButton>(ventas, "btnIngresarItemDetalle").PerformClick();
        }

        /// <summary>Opens the voucher of that id from the list, as a double click on its row.</summary>
        private static frmVentas Abrir(frmListadoFacturas lista, decimal id)
        {
            var grilla = Ui.Campo<GridControl>(lista, "gridControl1");
            var vista = (GridView)grilla.MainView;
            // Queued with BeginInvoke on the list's thread, because the double click opens the
            // voucher form and the test must not be held up while it shows.
            lista.BeginInvoke((MethodInvoker)(() =>
            {
                vista.FocusedRowHandle = Ui.Fila(vista, "Generadorid", id);
                DatosValores.DobleClick(grilla);
            }));
            // Any window is not enough: the wait is for a visible frmVentas with its detail list
            // created and its header set to this id. This skips a window still loading or one left
            // open for another voucher.
            return Ui.Esperar(() => Ui.Run(() => Application.OpenForms.OfType<frmVentas>().FirstOrDefault(f => f.Visible && Ui.Campo<object>(f, "listDetail") != null
                && Ui.Campo<Ventas_Header>(f, "header")?.Generadorid == id)));
        }

        /// <summary>Clicks a button that saves or deletes, without waiting for the click to end.</summary>
        private static void Click(Form ventana, string boton)
        {
            ventana.BeginInvoke((MethodInvoker)(() => Ui.Campo<SimpleButton>(ventana, boton).PerformClick()));
        }

        public void Dispose()
        {
            // xUnit disposes each test's instance, so the static flag is reset after every test,
            // even a failing one.
            Program.UsaModulosPrueba = false;
        }

        /// <summary>
        /// The whole life of a voucher made from the ribbon: two lines saved, listed, opened again
        /// with its totals, printed to the viewer (saving it again) and deleted.
        /// </summary>
        private static void Ciclo(bool proforma)
        {
            decimal cliente = DatosValores.Agente(Ui.Unico("Cliente Ventas"), 2);
            decimal honorarios = Servicio("Honorarios"), gestion = Servicio("Gestion");
            // Pro-formas are kept in their own header and detail tables, with the prof_ prefix.
            string tabla = proforma ? "prof_ventas_header" : "comprobantes_header";
            frmMain principal = Programa.Abrir();
            try
            {
                // Clicking either ribbon button opens the voucher form. The invoice list is also
                // opened and is picked up on the next lines.
                Ui.Despachar(Ui.Campo<BarButtonItem>(principal, proforma ? "cBINuevaProforma" : "bBINuevaFactura").PerformClick);
                frmVentas ventas = Ui.Esperar<frmVentas>();
                var lista = Ui.Ventana<frmListadoFacturas>();
                Ui.En(ventas, () =>
                {
                    ElegirCliente(ventas, cliente);
                    Ui.Campo<TextEdit>(ventas, "txtObservaciones").Text = "Cabecera";
                    AgregarItem(ventas, honorarios, 1000, 1, "Nota del item");
                    AgregarItem(ventas, gestion, 250, 2);
                });
                Click(ventas, "btnGuardar");
                // The id is the highest voucher for this client, and it stays 0 until the save is
                // written, so the wait ends once the voucher exists.
                decimal id = Ui.Esperar(() => Ui.Numero("SELECT coalesce(max(generadorid), 0) FROM " + tabla + " WHERE id_agente_asiento = @p0", cliente));
                // An empty call on the list's thread, made before the voucher is reopened from
                // that list.
                Ui.En(lista, () => { });

                ventas = Abrir(lista, id);
                // Totals as the form computes them: 1000 × 1 + 250 × 2 = 1500 subtotal, 21 % of
                // 1500 = 315 VAT, and 1500 + 315 = 1815 total.
                object[] totales = Ui.En(ventas, () => new[] { "txtSubtotal", "txtTotalIVA", "txtTotalFactura" }.Select(t => Ui.Campo<TextEdit>(ventas, t).EditValue).ToArray());
                // Editing an item shows its own note in the item's box and leaves the invoice's note alone.
                object[] notas = Ui.En(ventas, () =>
                {
                    ((GridView)Ui.Campo<GridControl>(ventas, "grillaVentasDetail").MainView).FocusedRowHandle = 0;
                    // While a line is being changed its quantity box is read-only, which the third
                    // value of notas records.
                    Ui.Campo<BarButtonItem>(ventas, "btnModificarItemDetalle").PerformClick();
                    return new object[] { Ui.Campo<TextEdit>(ventas, "txtObservacionesItem").Text, Ui.Campo<TextEdit>(ventas, "txtObservaciones").Text,
                        Ui.Campo<TextEdit>(ventas, "txtCantidadItem").Properties.ReadOnly };
                });
                Click(ventas, "btnImprimir");
                var visor = Ui.Esperar<frmCrystalReporte>();
                // The report's parameters are read from the viewer. Only @Flag_Proforma is
                // checked, as 1 for a pro-forma and 0 for an invoice.
                var parametros = Ui.En(visor, () => Ui.Campo<CrystalReportViewer>(visor, "crystalReportViewer1").ParameterFieldInfo
                    .ToDictionary(p => p.Name, p => p.CurrentValues[0].Value));
                Ui.En(visor, () => visor.Close());

                // The posting values are read after printing and before deleting. An invoice and a
                // pro-forma are expected to give different results.
                decimal[] asiento = DatosValores.Asiento(id);
                ventas = Abrir(lista, id);
                Click(ventas, "btnEliminar");
                // Deletion is waited for in the database because the click returns before the
                // delete runs.
                Ui.Esperar(() => Ui.Numero("SELECT count(*) FROM " + tabla + " WHERE generadorid = @p0", id) == 0);

                string tipo = proforma ? "proforma" : "factura";
                Assert.Contains("Se ha creado la " + tipo + " exitosamente", Ui.Mensajes);
                Assert.Contains("Se ha modificado la " + tipo + " exitosamente", Ui.Mensajes);
                Assert.Equal(new object[] { 1500m, 315m, 1815m }, totales.Select(Convert.ToDecimal).Cast<object>());
                Assert.Equal(new object[] { "Nota del item", "Cabecera", true }, notas);
                Assert.Equal(proforma ? 1 : 0, Convert.ToInt32(parametros["@Flag_Proforma"]));
                Assert.Equal(proforma ? new[] { 0m, 0m } : new[] { 0m, 3m }, asiento);
                Assert.Equal(0m, Ui.Numero("SELECT count(*) FROM " + tabla + " WHERE generadorid = @p0", id));
                // The detail rows must go with the header, in the detail table that matches the
                // voucher kind.
                Assert.Equal(0m, Ui.Numero("SELECT count(*) FROM " + (proforma ? "prof_" : "") + "ventas_detail WHERE id_ventas_header = @p0", id));
            }
            finally
            {
                // The voucher and list windows this test opened are passed along so they close
                // with the main window.
                Programa.Cerrar(principal, Application.OpenForms.OfType<Form>().Where(f => f is frmVentas || f is frmListadoFacturas).ToArray());
            }
        }

        [Fact]
        public void UnaFacturaConDosItemsSeGuardaSeListaSeImprimeYSeElimina() => Ciclo(false);

        [Fact]
        public void UnaProformaConDosItemsSeGuardaSeListaSeImprimeYSeElimina() => Ciclo(true);

        /// <summary>
        /// A saved invoice (or pro-forma) of the client, of one line of 100 plus 21 of VAT; with a refund
        /// service, that line refunds the folder's expense of 100 the invoice includes.
        /// </summary>
        private static decimal Factura(decimal cliente, bool proforma, DateTime fecha, string carpeta = null, decimal reintegro = 0)
        {
            // The module id is set before saving because Insertar runs under Seguridad's current
            // module.
            Seguridad.Id_Modulo = 24;
            var header = new Ventas_Header
            {
                IdAgenteAsiento = (int)cliente, IdOperacion = 3, Letra = "B", Sucursal = "2", Fecha = fecha, FechaAsiento = fecha,
                FechaVencimiento = fecha, IdMoneda = 1, Cotizacion = 1, Carpeta = carpeta, SubTotal = 100, IVA = 21, Total = 121,
                IdComprobante = Ui.Numero("SELECT generadorid FROM tiposdecomprobantes WHERE codoperacion = 3")
            };
            // With a refund service the line bills that service. Otherwise a new VAT-rated service
            // is created for it.
            var linea = new Ventas_Detail { Tipo = "Servicio", IdProdServ = reintegro != 0 ? reintegro : Servicio("Flete"), Precio = 100, Cantidad = 1, IVA = 21, IdSeccion = 2, Seccion = "Despachos", Detalle = "Flete", IdCliente = (int)cliente };
            var gastos = new List<GastosCarpetaViewModel>();
            // The folder expense of 100 is added as new, so Insertar saves it together with the
            // voucher.
            if (reintegro != 0) gastos.Add(new GastosCarpetaViewModel { Concepto = "Flete", Total = 100, Carpeta = carpeta, Estado = Estado.Nuevo });
            // Runs on the program's thread. Insertar fills header.Generadorid, which is returned
            // below.
            Assert.True(Ui.Run(() => Ventas_HeaderDA.Insertar(reintegro, header, new List<Ventas_Detail> { linea }, gastos, new List<AdelantoViewModel>(),
                new List<LeyendaMariaViewModel>(), new List<VentasAnticipoCuentaYOrden>(), proforma, false, 0)));
            return header.Generadorid;
        }

        private static decimal[] Listados(frmMain principal, frmListadoFacturas lista)
        {
            var vista = (GridView)Ui.Campo<GridControl>(lista, "gridControl1").MainView;
            return Ui.En(lista, () => Enumerable.Range(0, vista.RowCount).Select(i => Convert.ToDecimal(vista.GetRowCellValue(i, "Generadorid"))).ToArray());
        }

        [Fact]
        public void LosListadosDeFacturasExportacionYProformasMuestranLosComprobantes()
        {
            decimal cliente = DatosValores.Agente(Ui.Unico("Cliente Listados"), 2);
            decimal factura = Factura(cliente, false, DateTime.Today), proforma = Factura(cliente, true, DateTime.Today);
            frmMain principal = Programa.Abrir();
            try
            {
                // Each ribbon item opens its list, which is read and closed before the next item
                // is clicked, so Ui.Esperar always finds the list just opened.
                var vistos = new[] { "barButtonItem3", "barButtonItem5", "bBIBuscarProformas" }.Select(item =>
                {
                    Ui.En(principal, () => Ui.Campo<BarButtonItem>(principal, item).PerformClick());
                    var lista = Ui.Esperar<frmListadoFacturas>();
                    var ids = Listados(principal, lista);
                    string titulo = Ui.En(lista, () => { string t = lista.Text; lista.Close(); return t; });
                    return (titulo, ids);
                }).ToList();

                // The first two items share the invoice list's title, and the third opens the
                // pro-forma list.
                Assert.Equal(new[] { "Facturas de Ventas", "Facturas de Ventas", "Listado de Proformas" }, vistos.Select(v => v.titulo));
                Assert.Contains(factura, vistos[0].ids);
                Assert.Contains(factura, vistos[1].ids);
                // Each list keeps to its kind: the invoice lists leave out the pro-forma, and the
                // pro-forma list leaves out the invoice.
                Assert.DoesNotContain(proforma, vistos[0].ids);
                Assert.Contains(proforma, vistos[2].ids);
                Assert.DoesNotContain(factura, vistos[2].ids);
            }
            finally
            {
                Programa.Cerrar(principal, Application.OpenForms.OfType<frmListadoFacturas>().ToArray());
            }
        }

        [Fact]
        public void AlDejarLosGastosDeUnaFacturaGuardadaSuReintegroValeLoQueSumanYNoElDoble()
        {
            decimal cliente = DatosValores.Agente(Ui.Unico("Cliente Reintegro"), 2);
            // The rendering mode is set on the client before the invoice is saved.
            Ui.Sql("UPDATE agentes SET modo_rendicion_terceros = 2 WHERE generadorid = @p0", cliente);
            decimal factura = Factura(cliente, false, DateTime.Today, Ui.Unico("OP"), DatosValores.Reintegro());
            frmMain principal = Programa.Abrir();
            try
            {
                Ui.En(principal, () => Ui.Campo<BarButtonItem>(principal, "barButtonItem3").PerformClick());
                var ventas = Abrir(Ui.Esperar<frmListadoFacturas>(), factura);
                decimal precio = Ui.En(ventas, () =>
                {
                    var paginas = Ui.Campo<XtraTabControl>(ventas, "xtraTabControl1");
                    // Switching to the expenses tab and back is the step that could add the
                    // expenses to the refund line a second time.
                    paginas.SelectedTabPage = Ui.Campo<XtraTabPage>(ventas, "pagTabGastosARecuperar");
                    paginas.SelectedTabPage = Ui.Campo<XtraTabPage>(ventas, "xtraTabPage1");
                    return Ui.Campo<System.ComponentModel.BindingList<Ventas_Detail>>(ventas, "listDetail").Single().Precio;
                });

                // The line's price must stay the expense of 100, not 200 from counting it twice.
                Assert.Equal(100m, precio);
            }
            finally
            {
                Programa.Cerrar(principal, Application.OpenForms.OfType<Form>().Where(f => f is frmVentas || f is frmListadoFacturas).ToArray());
            }
        }

        [Fact]
        public void FacturarCarpetasMuestraLasCarpetasYLuegoElListado()
        {
            decimal cliente = DatosValores.Agente(Ui.Unico("Cliente Carpeta"), 2);
            string carpeta = Ui.Unico("C");
            Factura(cliente, false, DateTime.Today, carpeta);
            frmMain principal = Programa.Abrir();
            try
            {
                Ui.Despachar(Ui.Campo<BarButtonItem>(principal, "barButtonItem11").PerformClick);
                var seleccion = Ui.Esperar<frmSeleccionarCarpetas>();
                var vista = (GridView)Ui.Campo<GridControl>(seleccion, "gridControl1").MainView;
                Ui.Esperar(() => Ui.En(seleccion, () => Enumerable.Range(0, vista.RowCount).Any(r => (string)vista.GetRowCellValue(r, "Carpeta") == carpeta)));
                int fila = Ui.Fila(vista, "Carpeta", carpeta);
                var elegidas = Ui.En(seleccion, () =>
                {
                    vista.SetRowCellValue(fila, "Seleccionado", true);
                    // The selection is read before Accept is clicked, since accepting closes the
                    // dialog and opens the invoice list.
                    var ticks = seleccion.CarpetasSeleccionadas;
                    Ui.Campo<SimpleButton>(seleccion, "cmdAceptar").PerformClick();
                    return ticks;
                });
                var lista = Ui.Esperar<frmListadoFacturas>();

                Assert.Equal(new[] { carpeta }, elegidas.Select(c => c.Carpeta));
                // The folder's invoiced total is the 121 of the single voucher saved for it.
                Assert.Equal(121m, elegidas[0].t_Facturas);
                Assert.Equal(cliente, elegidas[0].Id_Agente);
                Assert.Equal("Facturas de Ventas", Ui.En(lista, () => lista.Text));
            }
            finally
            {
                Programa.Cerrar(principal, Application.OpenForms.OfType<Form>().Where(f => f is frmListadoFacturas || f is frmSeleccionarCarpetas).ToArray());
            }
        }

        /// <summary>
        /// What frmVentas refuses: saving with no client nor lines (the error by the client and the
        /// message), deleting an invoice of a closed month (the closing's reason), and deleting one
        /// with a CAE (its button is off and the CAE shown).
        /// </summary>
        [Fact]
        public void SinClienteNoSeGuardaYNoSeEliminaEnMesCerradoNiConCAE()
        {
            decimal cliente = DatosValores.Agente(Ui.Unico("Cliente Cerrado"), 2);
            // March 2020 is the month the closing inserted below blocks for sales, and conCae is
            // dated today, outside it.
            DateTime marzo = new DateTime(2020, 3, 16);
            decimal cerrada = Factura(cliente, false, marzo), conCae = Factura(cliente, false, DateTime.Today);
            // A stored CAE is enough for the form to disable deleting and show the number.
            Ui.Sql("UPDATE ventas_header_datos SET nro_cae = '74123456789012' WHERE id_comprobante_header = @p0", conCae);
            Ui.Sql("INSERT INTO cierresmensualesdefinidos (anio, mes, ventas) VALUES (2020, 3, 1)");
            frmMain principal = Programa.Abrir();
            try
            {
                Ui.Despachar(Ui.Campo<BarButtonItem>(principal, "bBINuevaFactura").PerformClick);
                frmVentas ventas = Ui.Esperar<frmVentas>();
                var lista = Ui.Ventana<frmListadoFacturas>();
                // An empty new voucher is saved: the missing-item message appears, and the client
                // combo gets its own error in the error provider.
                Click(ventas, "btnGuardar");
                Ui.Esperar(() => Ui.Mensajes.Contains("La factura debe tener al menos un item"));
                string errorCliente = Ui.En(ventas, () => Ui.Campo<DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider>(ventas, "errorProvider").GetError(Ui.Campo<LookUpEdit>(ventas, "cboCliente")));
                Ui.En(ventas, () => Ui.Campo<SimpleButton>(ventas, "btnCancelar").PerformClick());

                ventas = Abrir(lista, cerrada);
                Click(ventas, "btnEliminar");
                // The wait matches only the start of the message, and the full text is checked
                // after the form is closed.
                Ui.Esperar(() => Ui.Mensajes.Any(m => m.StartsWith("El periodo")));
                Ui.En(ventas, () => Ui.Campo<SimpleButton>(ventas, "btnCancelar").PerformClick());

                ventas = Abrir(lista, conCae);
                var cae = Ui.En(ventas, () => new object[] { Ui.Campo<SimpleButton>(ventas, "btnEliminar").Enabled, Ui.Campo<LabelControl>(ventas, "lblCAE").Text });
                Ui.En(ventas, () => Ui.Campo<SimpleButton>(ventas, "btnCancelar").PerformClick());

                Assert.Equal("Debe seleccionar el cliente", errorCliente);
                Assert.Contains("El periodo 03/2020 está cerrado (Ventas).", Ui.Mensajes);
                Assert.Equal(1m, Ui.Numero("SELECT count(*) FROM comprobantes_header WHERE generadorid = @p0", cerrada));
                Assert.Equal(new object[] { false, "74123456789012" }, cae);
            }
            finally
            {
                // The closing row is removed even if an assertion failed, so vouchers in that
                // month stay deletable for other tests.
                Ui.Sql("DELETE FROM cierresmensualesdefinidos WHERE anio = 2020 AND mes = 3");
                Programa.Cerrar(principal, Application.OpenForms.OfType<Form>().Where(f => f is frmVentas || f is frmListadoFacturas).ToArray());
            }
        }

        [Fact]
        public void RecargarDatosSimTraeDelDespachoLosValoresDeLaLeyendaYLaCotizacion()
        {
            decimal cliente = DatosValores.Agente(Ui.Unico("Cliente SIM"), 2);
            // Six hex characters from a new Guid make the field names and the dispatch number
            // unique for this run.
            string sufijo = Guid.NewGuid().ToString("N").Substring(0, 6), despacho = "D-" + sufijo;
            // The company names its fields; the exchange rate is the field the code knows by its code.
            Ui.Sql("INSERT INTO campos_maria VALUES ('F' || @p0, 'FOB ' || @p0), ('B' || @p0, 'Bultos ' || @p0), ('COTIZACION_PAGOS', 'COTIZACION_PAGOS') ON CONFLICT DO NOTHING", sufijo);
            // The dispatch has values for the FOB field and the exchange rate but none for the
            // Bultos field.
            Ui.Sql("INSERT INTO despachos_maria VALUES (@p0, @p1, 'F' || @p2, '1500.50'), (@p0, @p1, 'COTIZACION_PAGOS', '350.25')", despacho, cliente, sufijo);
            frmMain principal = Programa.Abrir();
            try
            {
                Ui.Despachar(Ui.Campo<BarButtonItem>(principal, "bBINuevaFactura").PerformClick);
                frmVentas ventas = Ui.Esperar<frmVentas>();
                string[] vistos = Ui.En(ventas, () =>
                {
                    ElegirCliente(ventas, cliente);
                    Ui.Campo<XtraTabControl>(ventas, "xtraTabControl1").SelectedTabPage = Ui.Campo<XtraTabPage>(ventas, "xtraTabPage4");
                    // The fields are added to the legend by their display names, in this order, so
                    // the values read back keep the same order.
                    foreach (string dato in new[] { "FOB " + sufijo, "COTIZACION_PAGOS", "Bultos " + sufijo })
                    {
                        Ui.Campo<BarButtonItem>(ventas, "btnAgregarValorMaria").PerformClick();
                        Ui.Campo<ComboBoxEdit>(ventas, "comboDatoPopupMaria").Text = dato;
                        Ui.Campo<SimpleButton>(ventas, "btnIngresarPopupMaria").PerformClick();
                    }
                    Ui.Campo<ButtonEdit>(ventas, "txtDespachoABuscar").Text = despacho;
                    // Reloading fills each legend value from the dispatch, and the exchange rate
                    // also reaches txtCotizacion.
                    Ui.Campo<SimpleButton>(ventas, "btnRecargarDatosSIM").PerformClick();
                    return Ui.Campo<IList<LeyendaMariaViewModel>>(ventas, "listLeyendaMaria").Select(l => l.Valor)
                        .Concat(new[] { Ui.Campo<TextEdit>(ventas, "txtCotizacion").Text }).ToArray();
                });

                // A field the dispatch doesn't have keeps its value.
                Assert.Equal(new[] { "1500.50", "350.25", "-", "350,25" }, vistos);
            }
            finally
            {
                Programa.Cerrar(principal, Application.OpenForms.OfType<Form>().Where(f => f is frmVentas || f is frmListadoFacturas).ToArray());
            }
        }

        [Fact]
        public void CopiarDatosTraeLasLineasYLasObservacionesDeOtraFacturaDelCliente()
        {
            decimal cliente = DatosValores.Agente(Ui.Unico("Cliente Copia"), 2);
            decimal origen = Factura(cliente, false, DateTime.Today);
            // The source voucher's note is set directly so the copy can be checked for it.
            Ui.Sql("UPDATE comprobantes_header SET observaciones = 'Embarque 42' WHERE generadorid = @p0", origen);
            frmMain principal = Programa.Abrir();
            try
            {
                Ui.Despachar(Ui.Campo<BarButtonItem>(principal, "bBINuevaFactura").PerformClick);
                frmVentas ventas = Ui.Esperar<frmVentas>();
                Ui.En(ventas, () => ElegirCliente(ventas, cliente));
                // Queued with BeginInvoke because the copy dialog blocks the click until it
                // closes.
                ventas.BeginInvoke((MethodInvoker)(() => Ui.Campo<SimpleButton>(ventas, "btnCopiarDatos").PerformClick()));
                var copia = Ui.Esperar<frmCopiarDatosFactura>();
                var vista = (GridView)Ui.Campo<GridControl>(copia, "gridControl1").MainView;
                // The dialog fills its grid after it shows, so the test waits for the source
                // voucher's row first.
                Ui.Esperar(() => Ui.En(copia, () => Enumerable.Range(0, vista.RowCount).Any(r => Convert.ToDecimal(vista.GetRowCellValue(r, "Generadorid")) == origen)));
                Ui.En(copia, () =>
                {
                    vista.FocusedRowHandle = Ui.Fila(vista, "Generadorid", origen);
                    Ui.Campo<SimpleButton>(copia, "cmdAceptar").PerformClick();
                });
                // The copy is made once the dialog's loop has ended.
                object[] copiado = Ui.Esperar(() => Ui.En(ventas, () => Ui.Campo<System.ComponentModel.BindingList<Ventas_Detail>>(ventas, "listDetail").Select(d => new object[] {
                        Ui.Campo<TextEdit>(ventas, "txtObservaciones").Text, Ui.Campo<TextEdit>(ventas, "txtTotalFactura").EditValue, d.Estado }).SingleOrDefault()));
                Ui.En(ventas, () => Ui.Campo<SimpleButton>(ventas, "btnCancelar").PerformClick());

                // The copied line is marked Nuevo, so it is saved as a new line of this voucher.
                // The total is the source's 121.
                Assert.Equal(new object[] { "Embarque 42", 121m, Estado.Nuevo }, copiado);
            }
            finally
            {
                Programa.Cerrar(principal, Application.OpenForms.OfType<Form>().Where(f => f is frmVentas || f is frmListadoFacturas || f is frmCopiarDatosFactura).ToArray());
            }
        }
    }
}
