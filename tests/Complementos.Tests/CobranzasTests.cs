using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Alpha.Contable.Complementos;
using Alpha.Contable.Complementos.DA;
using Alpha.Contable.Complementos.Entities;
using Alpha.Contable.Complementos.ViewModels;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using SqlServer;
using Xunit;

namespace Complementos.Tests
{
    /// <summary>
    /// Data of receipts, payment orders and purchases, made with plain SQL: clients, suppliers,
    /// the company's accounts, sales and purchase vouchers.
    /// </summary>
    internal static class DatosValores
    {
        public static object Valor(string sql, params object[] valores)
        {
            using (var cn = new SqlConnection(Program.CadenaConeccion))
            using (var cmd = new SqlCommand(sql, cn))
            {
                cn.Open();
                for (int i = 0; i < valores.Length; i++) cmd.Parameters.AddWithValue("@p" + i, valores[i]);
                return cmd.ExecuteScalar();
            }
        }

        public static decimal Numero(string sql, params object[] valores) => Convert.ToDecimal(Valor(sql, valores));

        /// <summary>The accounts the entries post to, made once.</summary>
        public static void Cuentas()
        {
            Valor(@"INSERT INTO bancos (generadorid, nombre) SELECT 901, 'Banco de Prueba' WHERE NOT EXISTS (SELECT 1 FROM bancos WHERE generadorid = 901)");
            string[] conceptos = { "Caja", "Cheques de Terceros", "Banco", "Anticipos de Clientes", "Retención IVA", "Documento",
                "Retenciones IVA a Pagar", "Retenciones IIBB a Pagar", "Retenciones Ganancias a Pagar" };
            foreach (string concepto in conceptos)
            {
                Valor(@"INSERT INTO cuentas (id_empresa, cuentanombre, cuentanumero, imputable)
                        SELECT 1, @p0::varchar, 'T-' || @p0::varchar, 'S' WHERE NOT EXISTS (SELECT 1 FROM cuentas WHERE cuentanombre = @p0::varchar)", concepto);
                Valor(@"INSERT INTO cuentasasociadas (id_empresa, tipo, id_banco, numero_cuenta, id_cuenta)
                        SELECT 1, @p0::varchar, CASE WHEN @p0::varchar = 'Banco' THEN 901 ELSE 0 END, '901-1', generadorid FROM cuentas
                        WHERE cuentanombre = @p0::varchar AND NOT EXISTS (SELECT 1 FROM cuentasasociadas WHERE tipo = @p0::varchar)", concepto);
            }
            Valor(@"INSERT INTO cuentas (id_empresa, id_rol, cuentanombre, cuentanumero, imputable)
                    SELECT 1, 2, 'Deudores por Ventas', '1.3', 'S' WHERE NOT EXISTS (SELECT 1 FROM cuentas WHERE id_rol = 2)");
            Valor(@"INSERT INTO cuentas (id_empresa, id_rol, cuentanombre, cuentanumero, imputable)
                    SELECT 1, 5, 'Proveedores', '2.1', 'S' WHERE NOT EXISTS (SELECT 1 FROM cuentas WHERE id_rol = 5)");
        }

        public static decimal Cuenta(string nombre) => Numero("SELECT generadorid FROM cuentas WHERE cuentanombre = @p0", nombre);

        public static decimal Agente(string nombre, int rol, string cuit = "")
        {
            decimal id = Numero("INSERT INTO agentes (nombre, documento_numero, id_condiva) VALUES (@p0, @p1, 1) RETURNING generadorid", nombre, cuit);
            Valor("INSERT INTO roles_autorizados (gid_master, id_rol) VALUES (@p0, @p1)", id, rol);
            return id;
        }

        /// <summary>A voucher of a module (24 sales, 38 purchases) of the agent.</summary>
        public static decimal Comprobante(int modulo, decimal agente, string numero, decimal neto, decimal iva,
            DateTime fecha, string carpeta = null, int tipoIngreso = 0)
        {
            return Numero(@"INSERT INTO comprobantes_header (id_empresa, id_agente_asiento, idmodulo, idcomprobante, n_comprobante,
                    n_comprobantefiscal, f_comprobante, fechaasiento, f_vencimiento, total, principal_orig, iva_gral_orig, carpeta, tipo_ingreso)
                VALUES (1, @p0, @p1, 1, 1, @p2, @p3::timestamp, @p3::timestamp, @p3::timestamp, @p4::numeric + @p5::numeric, @p4::numeric, @p5::numeric, @p6, @p7) RETURNING generadorid",
                agente, modulo, numero, fecha, neto, iva, carpeta, tipoIngreso);
        }

        /// <summary>The balance of a voucher's entry lines (an entry balances to zero) and how many they are.</summary>
        public static decimal[] Asiento(decimal idComprobante)
        {
            return new[] { Numero("SELECT coalesce(sum(principal_orig), 0) FROM asientos WHERE id_comp_header = @p0", idComprobante),
                           Numero("SELECT count(*) FROM asientos WHERE id_comp_header = @p0", idComprobante) };
        }

        /// <summary>A saved receipt of the client imputing the invoice, with the values given (form, amount).</summary>
        public static CobranzasHeader Recibo(decimal cliente, decimal factura, decimal imputado, DateTime fecha, params (string, decimal)[] valores)
        {
            Seguridad.Id_Modulo = 25;
            var header = new CobranzasHeader
            {
                Id_Agente_Asiento = cliente, N_Comprobante_Letra = "X", N_Comprobante_Sucursal = "2",
                FechaAsiento = fecha, F_Comprobante = fecha, idMonedaUC = 1, idMonedaOp = 1, TipodeCambio = 1, TipodeCambioUC_MP = 1
            };
            var detalle = CobranzasDetailDA.cobrosImpagosSel(cliente).Where(d => d.IdComprobanteHeader == factura).ToList();
            detalle.ForEach(d => d.Total = imputado);
            var lista = valores.Select(v => new CobranzasValores { Forma_Pago = v.Item1, Importe = v.Item2, Fecha = fecha, Id_Banco = v.Item1 == "Cheque" ? 901 : 0, Numero = "R" + v.Item2 }).ToList();
            Assert.True(CobranzasHeaderDA.InsertarCobranza(header, lista, detalle, new System.Collections.Generic.List<CobranzasTerceros>()));
            return header;
        }

        /// <summary>Raises a grid's double click, as a user's double click on its focused row.</summary>
        public static void DobleClick(Control control)
        {
            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>Waits for a window of that type to open.</summary>
        public static T Esperar<T>() where T : Form
        {
            for (int i = 0; i < 300; i++)
            {
                T ventana = Application.OpenForms.OfType<T>().LastOrDefault();
                if (ventana != null && ventana.IsHandleCreated && ventana.Visible) return ventana;
                Thread.Sleep(100);
            }
            throw new TimeoutException(typeof(T).Name + " no se abrió");
        }

        /// <summary>Runs the program's click on its own thread, for a click that opens a modal window.</summary>
        public static void ClickSinEsperar(Form principal, BarItem item)
        {
            Ui.Run(() => { });
            principal.BeginInvoke((MethodInvoker)item.PerformClick);
        }
    }

    public class CobranzasTests
    {
        public CobranzasTests()
        {
            BaseDeDatos.Conectar();
            DatosValores.Cuentas();
            Ui.Mensajes.Clear();
        }

        [Fact]
        public void UnReciboNuevoImputaLaFacturaConDosValoresYGuardaSuAsiento()
        {
            decimal cliente = DatosValores.Agente("Cliente Recibo " + Guid.NewGuid().ToString("N").Substring(0, 6), 2);
            decimal factura = DatosValores.Comprobante(24, cliente, "A 0002-00000101", 1000, 210, DateTime.Today.AddDays(-3), "C-1");
            frmMain principal = Programa.Arrancar();
            try
            {
                DatosValores.ClickSinEsperar(principal, Ui.Campo<BarButtonItem>(principal, "barButtonItem6"));
                frmCobranzas recibo = DatosValores.Esperar<frmCobranzas>();
                string[] vista = Ui.En(recibo, () =>
                {
                    Ui.Campo<LookUpEdit>(recibo, "lookUpEditCliente").EditValue = Convert.ToInt32(cliente);
                    var pestanas = Ui.Campo<DevExpress.XtraTab.XtraTabControl>(recibo, "xtraTabControl1");
                    pestanas.SelectedTabPage = Ui.Campo<DevExpress.XtraTab.XtraTabPage>(recibo, "xtraTabPage2");
                    var impagos = Ui.Campo<GridControl>(recibo, "gridControlCompImpagos");
                    ((GridView)impagos.MainView).FocusedRowHandle = 0;
                    DatosValores.DobleClick(impagos);
                    pestanas.SelectedTabPage = Ui.Campo<DevExpress.XtraTab.XtraTabPage>(recibo, "xtraTabPage1");
                    AgregarValor(recibo, 0, null, null, 210m);
                    AgregarValor(recibo, 1, 901, "555", 1000m);
                    return new[] { Ui.Campo<TextEdit>(recibo, "txtNumero").Text, Ui.Campo<LabelControl>(recibo, "lblTotalControl").Text };
                });
                Ui.En(recibo, () => Ui.Campo<SimpleButton>(recibo, "cmdGuardar").PerformClick());

                decimal id = DatosValores.Numero("SELECT generadorid FROM comprobantes_header WHERE idmodulo = 25 AND id_agente_asiento = @p0", cliente);
                Assert.Equal("S 0,00", vista[1]);
                Assert.Contains("Se creó la cobranza exitosamente", Ui.Mensajes);
                Assert.Equal(decimal.Parse(vista[0]), DatosValores.Numero("SELECT n_comprobante FROM comprobantes_header WHERE generadorid = @p0", id));
                Assert.Equal(1210m, DatosValores.Numero("SELECT sum(total) FROM cobranzas_detail WHERE id_cobranzas_header = @p0 AND id_comprobante_header = @p1", id, factura));
                Assert.Empty(CobranzasDetailDA.cobrosImpagosSel(cliente));
                Assert.Equal(new[] { 0m, 3m }, DatosValores.Asiento(id));
                Assert.Equal(-1210m, DatosValores.Numero("SELECT sum(principal_orig) FROM asientos WHERE id_comp_header = @p0 AND id_cuenta = (SELECT generadorid FROM cuentas WHERE id_rol = 2 ORDER BY generadorid LIMIT 1)", id));
                Assert.Equal(1000m, DatosValores.Numero("SELECT importe FROM valores_en_cartera WHERE id_comp_recibido = @p0 AND idmodulo_recibido = 25 AND numero = '555' AND id_recibido = @p1", id, cliente));
            }
            finally
            {
                Programa.Cerrar(principal);
            }
        }

        /// <summary>Adds a value through the values popup: its form (the combo's position), entity, number and amount.</summary>
        internal static void AgregarValor(frmCobranzas recibo, int forma, object entidad, string numero, decimal importe)
        {
            Ui.Campo<SimpleButton>(recibo, "btnAgregarValor").PerformClick();
            Ui.Campo<ComboBoxEdit>(recibo, "comboFormaPago").SelectedIndex = forma;
            if (entidad != null) Ui.Campo<GridLookUpEdit>(recibo, "comboEntidad").EditValue = entidad;
            if (numero != null) Ui.Campo<TextEdit>(recibo, "txtNumeroValor").Text = numero;
            Ui.Campo<TextEdit>(recibo, "txtImporte").EditValue = importe;
            Ui.Campo<SimpleButton>(recibo, "btnIngresarValor").PerformClick();
        }
    }
}
