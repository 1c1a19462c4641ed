/*
 * Gathers the sales voucher form's entries into its header entity, derives the voucher's amounts
 * from the charge, discount and rate boxes plus the detail lines, and holds the form's working
 * state. CargarDatosHeader copies every control into header and takes the sub-total, tax amounts
 * and total from the computed properties. Those properties re-read the controls and walk
 * listDetail on every get, so nothing is cached and any line change shows at once.
 * CalcularImpuestoCheque rewrites one line of listDetail from the included third-party expenses.
 * Imprimir reads header, so a voucher must be loaded or saved before printing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Alpha.Contable.Complementos.ViewModels;
using Alpha.Contable.Complementos.Entities;
using Alpha.Contable.Complementos.DA;
using Alpha.Util;
using System.Xml.Serialization;
using System.Data.SqlClient;
using Alpha.Contable.Complementos.Reportes;
using System.Security.Cryptography;
using System.Drawing.Imaging;
using System.Linq.Expressions;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors.Controls;


namespace Alpha.Contable.Complementos
{
    public partial class frmVentas : Form
    {
        /// <summary>
        /// Dereferences header, which the constructor leaves null for a new voucher, so it must run
        /// after header is assigned. Convert.ToDecimal turns a null EditValue into 0, so empty
        /// numeric editors store zero. The date and client casts and the Decimal.Parse calls throw
        /// when their editors are empty or hold no number.
        /// </summary>
        private void CargarDatosHeader()
        {
            header.CargoComercial = Convert.ToDecimal(txtCargoComercial.EditValue);
            header.CargoFinanciero = Convert.ToDecimal(txtCargoFinanciero.EditValue);
            header.Carpeta = (string)comboCarpeta.EditValue;
            header.Cerrado = checkCerrarComprobante.Checked;
            header.CodigoIncoterms = (string)comboIncoterms.EditValue;
            header.Cotizacion = Convert.ToDecimal(txtCotizacion.EditValue);
            DataTable incoterms;
            incoterms = OtrosDA.IncotermsExpoSel();
            // Looks the chosen code up in the export incoterms table and stops at the first match;
            // if no row matches, DescripcionIncoterms keeps whatever value it had before.
            foreach (DataRow row in incoterms.Rows)
            {
                if ((string)row["CODIGO"] == header.CodigoIncoterms)
                {
                    header.DescripcionIncoterms = Convert.ToString(row["NOMBRE"]);
                    break;
                }
            }
            header.DesctoComercial = Convert.ToDecimal(txtDesctoComercial.EditValue);
            header.DesctoFinanciero = Convert.ToDecimal(txtDesctoFinanciero.EditValue);
            header.Despacho = txtDespachoABuscar.Text;
            header.Fecha = ((DateTime)dateFecha.EditValue).Date;
            header.FechaAsiento = ((DateTime)dateFechaAsiento.EditValue).Date;
            header.FechaVencimiento = ((DateTime)dateFechaVencimiento.EditValue).Date;
            header.FOB = Convert.ToDecimal(txtFOB.EditValue);
            // An empty combo text falls back to the name of the first entry of formasPago, so that
            // list must not be empty here.
            if(comboFormaPagoExpo.Text == string.Empty)
            {
                header.FormaPago = formasPago[0].NOMBRE;
            }else
            {
                header.FormaPago = comboFormaPagoExpo.Text;
            }
            header.IdAgenteAsiento = (int)cboCliente.EditValue;
            header.IdComprobante = ((TiposdeComprobantes)(cboComprobante.SelectedItem)).generadorid;
            header.IdCuitPaisCliente = Convert.ToDecimal(comboCuitPaisCliente.EditValue);
            header.IdFormaPago = Convert.ToDecimal(comboFormaPagoExpo.EditValue);
            header.IdImpositivo = txtIdImpositivo.Text;
            header.IdiomaComprobante = Convert.ToDecimal(comboIdiomaComprobante.EditValue);
            header.IdMoneda = Convert.ToDecimal(cboMoneda.EditValue);
            header.IdOperacion = Convert.ToDecimal(cboOperacion.EditValue);
            header.IdPaisDestino = Convert.ToDecimal(comboPaisDestino.EditValue); 
            header.IdTipoFactura = Convert.ToDecimal(cboTipo.EditValue);
            header.IG = IG;
            header.IGCC = Convert.ToDecimal(txtIGCC.EditValue);
            header.IGCF = Convert.ToDecimal(txtIGCF.EditValue);
            header.IGDC = Convert.ToDecimal(txtIGDC.EditValue);
            header.IGDF = Convert.ToDecimal(txtIGDF.EditValue);
            header.IIBB = IIBB;
            header.IIBBCC = Convert.ToDecimal(txtIIBBCC.EditValue);
            header.IIBBCF = Convert.ToDecimal(txtIIBBCF.EditValue);
            header.IIBBDC = Convert.ToDecimal(txtIIBBDC.EditValue);
            header.IIBBDF = Convert.ToDecimal(txtIIBBDF.EditValue);
            header.IVA = IVA;
            header.IVACC = Convert.ToDecimal(txtIVACC.EditValue);
            header.IVACF = Convert.ToDecimal(txtIVACF.EditValue);
            header.IVADC = Convert.ToDecimal(txtIVADC.EditValue);
            header.IVADF = Convert.ToDecimal(txtIVADF.EditValue);
            header.IVAPerc = IVAPerc;
            header.IVAPercCC = Convert.ToDecimal(txtIVAPercCC.EditValue);
            header.IVAPercCF = Convert.ToDecimal(txtIVAPercCF.EditValue);
            header.IVAPercDC = Convert.ToDecimal(txtIVAPercDC.EditValue);
            header.IVAPercDF = Convert.ToDecimal(txtIVAPercDF.EditValue);
            header.Letra = txtLetra.Text;
            header.Numero = Decimal.Parse(txtNumero.Text);
            // The associated number and branch are parsed only when the second entry of the
            // voucher combo is chosen; otherwise those header fields are left unchanged.
            if (cboComprobante.SelectedIndex == 1)
            {
                header.NumeroCompAsociado = Decimal.Parse(txtAnularNumero.Text);
                header.SucursalCompAsociado = Decimal.Parse(txtAnularSucursal.Text);
            }
            header.NumeroRemito = txtNroRemito.Text;
            header.Observaciones = txtObservaciones.Text;
            header.ObservCC = txtDetalleCC.Text;
            header.ObservCF = txtDetalleCF.Text;
            header.ObservDC = txtDetalleDC.Text;
            header.ObservDF = txtDetalleDF.Text;
            // SubTotal and TotalFactura are computed at this moment from listDetail, so the stored
            // amounts match the lines as they stand when this method runs.
            header.SubTotal = SubTotal;
            header.Sucursal = txtSucursal.Text;
            header.Total = TotalFactura;
        }


        public decimal SubTotal
        {
            get
            {
                // Charges add and discounts subtract. Example: commercial charge 100, financial
                // charge 20, commercial discount 10, financial discount 0, lines of 500 and 300
                // give 100 + 20 - 10 - 0 + 800 = 910.
                decimal subTotal = Convert.ToDecimal(txtCargoComercial.EditValue) + Convert.ToDecimal(txtCargoFinanciero.EditValue) - Convert.ToDecimal(txtDesctoComercial.EditValue) - Convert.ToDecimal(txtDesctoFinanciero.EditValue);
                foreach (Ventas_Detail i in listDetail)
                {
                    subTotal += i.SubTotal;
                }
                return subTotal;
            }
        }

        public decimal NetoNoGravado
        {
            get
            {
                // Each charge or discount, and each line, goes to exactly one of this property or
                // NetoGravado, according to whether its rate is zero, so the two always add up to
                // SubTotal. Example: header rate 21 on a commercial charge of 100 counts as taxed,
                // while rate 0 on a financial charge of 20 puts 20 here.
                decimal netoNoGravado = 0;
                if (Convert.ToDecimal(txtIVACC.EditValue) == 0)
                {
                    netoNoGravado += Convert.ToDecimal(txtCargoComercial.EditValue);
                }
                if (Convert.ToDecimal(txtIVACF.EditValue) == 0)
                {
                    netoNoGravado += Convert.ToDecimal(txtCargoFinanciero.EditValue);
                }
                if (Convert.ToDecimal(txtIVADC.EditValue) == 0)
                {
                    netoNoGravado -= Convert.ToDecimal(txtDesctoComercial.EditValue);
                }
                if (Convert.ToDecimal(txtIVADF.EditValue) == 0)
                {
                    netoNoGravado -= Convert.ToDecimal(txtDesctoFinanciero.EditValue);
                }
                foreach (Ventas_Detail i in listDetail)
                {
                    // A line's IVA is its tax amount, not a rate; a line whose tax amount is zero
                    // counts as untaxed.
                    if (i.IVA == 0)
                    {
                        netoNoGravado += i.SubTotal;
                    }
                }
                return netoNoGravado;
            }
        }

        public decimal NetoGravado
        {
            get
            {
                decimal netoGravado = 0;
                if (Convert.ToDecimal(txtIVACC.EditValue) != 0)
                {
                    netoGravado += Convert.ToDecimal(txtCargoComercial.EditValue);
                }
                if (Convert.ToDecimal(txtIVACF.EditValue) != 0)
                {
                    netoGravado += Convert.ToDecimal(txtCargoFinanciero.EditValue);
                }
                if (Convert.ToDecimal(txtIVADC.EditValue) != 0)
                {
                    netoGravado -= Convert.ToDecimal(txtDesctoComercial.EditValue);
                }
                if (Convert.ToDecimal(txtIVADF.EditValue) != 0)
                {
                    netoGravado -= Convert.ToDecimal(txtDesctoFinanciero.EditValue);
                }
                foreach (Ventas_Detail i in listDetail)
                {
                    if (i.IVA != 0)
                    {
                        netoGravado += i.SubTotal;
                    }
                }
                return netoGravado;
            }
        }

        public decimal IVA
        {
            get
            {
                // Header boxes hold percentages applied to their amounts, while lines add their
                // own tax amount. Example: 21 % on a commercial charge of 100 adds 21, and 21 % on
                // a commercial discount of 10 takes off 2.1, giving 18.9 before the lines. No
                // rounding is applied.
                decimal iva = Convert.ToDecimal(txtIVACC.EditValue) / 100 * Convert.ToDecimal(txtCargoComercial.EditValue);
                iva += Convert.ToDecimal(txtIVACF.EditValue) / 100 * Convert.ToDecimal(txtCargoFinanciero.EditValue);
                iva -= Convert.ToDecimal(txtIVADC.EditValue) / 100 * Convert.ToDecimal(txtDesctoComercial.EditValue);
                iva -= Convert.ToDecimal(txtIVADF.EditValue) / 100 * Convert.ToDecimal(txtDesctoFinanciero.EditValue);
                foreach (Ventas_Detail i in listDetail)
                {
                    iva += i.IVA;
                }
                return iva;
            }
        }

        public decimal IVAPerc
        {
            get
            {
                // Same pattern as IVA, using the IVAPerc rate boxes and each line's IVAPerc
                // amount.
                decimal ivaPerc = Convert.ToDecimal(txtIVAPercCC.EditValue) / 100 * Convert.ToDecimal(txtCargoComercial.EditValue);
                ivaPerc += Convert.ToDecimal(txtIVAPercCF.EditValue) / 100 * Convert.ToDecimal(txtCargoFinanciero.EditValue);
                ivaPerc -= Convert.ToDecimal(txtIVAPercDC.EditValue) / 100 * Convert.ToDecimal(txtDesctoComercial.EditValue);
                ivaPerc -= Convert.ToDecimal(txtIVAPercDF.EditValue) / 100 * Convert.ToDecimal(txtDesctoFinanciero.EditValue);
                foreach (Ventas_Detail i in listDetail)
                {
                    ivaPerc += i.IVAPerc;
                }
                return ivaPerc;
            }
        }

        public decimal IIBB
        {
            get
            {
                // Same pattern as IVA, using the IIBB rate boxes and each line's IIBBPerc amount.
                decimal iibb = Convert.ToDecimal(txtIIBBCC.EditValue) / 100 * Convert.ToDecimal(txtCargoComercial.EditValue);
                iibb += Convert.ToDecimal(txtIIBBCF.EditValue) / 100 * Convert.ToDecimal(txtCargoFinanciero.EditValue);
                iibb -= Convert.ToDecimal(txtIIBBDC.EditValue) / 100 * Convert.ToDecimal(txtDesctoComercial.EditValue);
                iibb -= Convert.ToDecimal(txtIIBBDF.EditValue) / 100 * Convert.ToDecimal(txtDesctoFinanciero.EditValue);
                foreach (Ventas_Detail i in listDetail)
                {
                    iibb += i.IIBBPerc;
                }
                return iibb;
            }
        }

        public decimal IG
        {
            get
            {
                // Same pattern as IVA, using the IG rate boxes and each line's IGPerc amount.
                decimal ig = Convert.ToDecimal(txtIGCC.EditValue) / 100 * Convert.ToDecimal(txtCargoComercial.EditValue);
                ig += Convert.ToDecimal(txtIGCF.EditValue) / 100 * Convert.ToDecimal(txtCargoFinanciero.EditValue);
                ig -= Convert.ToDecimal(txtIGDC.EditValue) / 100 * Convert.ToDecimal(txtDesctoComercial.EditValue);
                ig -= Convert.ToDecimal(txtIGDF.EditValue) / 100 * Convert.ToDecimal(txtDesctoFinanciero.EditValue);
                foreach (Ventas_Detail i in listDetail)
                {
                    ig += i.IGPerc;
                }
                return ig;
            }
        }

        public decimal TotalFactura
        {
            get
            {
                // Each of the five getters re-reads the controls and walks listDetail again.
                // Example: SubTotal 910 with IVA 18.9 and the other three at 0 gives 928.9.
                return SubTotal + IVA + IVAPerc + IIBB + IG;
            }
        }

        /// <summary>
        /// These three fields start at -1, which is not a valid list index.
        /// </summary>
        private int leyendaMariaActual = -1;
        private int adelantoActual = -1;
        private int detalleActual = -1;
        List<decimal> idLeyendasAEliminar = new List<decimal>();
        string plantillaActual = "";
        List<GastosCarpetaViewModel> listGastosDisponibles = new List<GastosCarpetaViewModel>();
        BindingList<GastosCarpetaViewModel> listGastosIncluidos = new BindingList<GastosCarpetaViewModel>();
        /// <summary>
        /// Ids of saved detail lines removed from listDetail; CalcularImpuestoCheque adds here the
        /// id of a replaced line that is not new.
        /// </summary>
        List<decimal> idDetalleAEliminar = new List<decimal>();
        List<ConceptoDetalle> conceptosDetalle = new List<ConceptoDetalle>();
        BindingList<AdelantoViewModel> listAdelantosSeleccionados = new BindingList<AdelantoViewModel>();
        List<decimal> idAdelantosAEliminar = new List<decimal>();
        List<decimal> idGastosAEliminar = new List<decimal>();
        List<VentasAnticipoCuentaYOrden> anticiposCuentaYOrdenMaria = new List<VentasAnticipoCuentaYOrden>();
        List<VentasAnticipoCuentaYOrden> anticiposCuentaYOrdenANMAT = new List<VentasAnticipoCuentaYOrden>();
        List<VentasAnticipoCuentaYOrden> anticiposCuentaYOrdenGlobal = new List<VentasAnticipoCuentaYOrden>();

        //Retorna el total menos lo imputado a adelantos
        public decimal MontoDisponibleParaAdelantos
        {
            get
            {
                return TotalFactura - TotalImputado;
            }
        }
        //Devuelve el total de los adelantos seleccionados
        public decimal TotalImputado
        {
            get
            {
                decimal total = (decimal)0.0;
                foreach (AdelantoViewModel i in listAdelantosSeleccionados)
                {
                    // Math.Abs counts every advance as positive, whatever its sign. Example:
                    // advances of -50 and 30 impute 80, so a 928.9 total leaves 848.9 available.
                    total += Math.Abs(i.Total);
                }

                return total;
            }
        }

        bool facturaServicios = false;
        decimal proformaFacturada = 0;
        string carpetaActual = "";
        private System.ComponentModel.IContainer components = null;

        // The voucher shown (null until a new one is saved), whether it is a pro-forma and whether it
        // is new; its lines and legends, the lists the combos offer, the refund service and the
        // dispatch the advanced search answered.
        Ventas_Header header;
        bool esProforma;
        bool crear;
        BindingList<Ventas_Detail> listDetail;
        BindingList<LeyendaMariaViewModel> listLeyendaMaria;
        List<PlantillaLeyendaVentas> listPlantillas;
        List<FormaPago> formasPago;
        decimal idReintegroGastosTerceros;
        string nombreReintegro;
        string despacho;
        List<AdelantoImpago> adelantosParaSeleccionar;
        /// <summary>
        /// Parameterless void delegate; SetvalueTXT matches this signature.
        /// </summary>
        private delegate void del();

        /// <summary>
        /// Shows the saved voucher in the report viewer: the invoice by its journal entry, a
        /// pro-forma (which has none) by its id.
        /// </summary>
        private void Imprimir()
        {
            // The journal entry number or the id is cast to int. The third-party flag is 1
            // whenever at least one expense is included.
            var parametro = new ParametroFacturas
            {
                Id_Empresa = Program.IdEmpresa,
                N_AsientoGlobal = (int)(checkProforma.Checked ? header.Generadorid : header.NumeroAsiento),
                Flag_Terceros = listGastosIncluidos.Count > 0 ? 1 : 0,
                Flag_Proforma = checkProforma.Checked ? 1 : 0,
                Flag_Rendicion = 0,
                LetraFactura = header.Letra
            };
            // The report is chosen from the pro-forma check box as it stands, not from the
            // esProforma field passed to the constructor.
            Reporte.CorrerCrystal(checkProforma.Checked ? "proformas" : "facturas", "", "Factura", parametro, true);
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // The print button calls Guardar with true rather than calling Imprimir directly.
            Guardar(true);
        }

        /// <summary>
        /// The tax on bank debits and credits (service 174) the third-party expenses refunded bear:
        /// one line of 1,2 % of them, made again on every change.
        /// </summary>
        private void CalcularImpuestoCheque()
        {
            // SingleOrDefault throws if two lines carry service 174. That cannot happen as long as
            // this line is only added here, because the old one is always removed first.
            Ventas_Detail impuesto = listDetail.Where(d => d.IdProdServ == 174).SingleOrDefault();
            if (impuesto != null)
            {
                // A line that was already saved is not just dropped from the list; its id is kept
                // in idDetalleAEliminar.
                if (impuesto.Estado != Estado.Nuevo) idDetalleAEliminar.Add(impuesto.Generadorid);
                listDetail.Remove(impuesto);
            }
            decimal gastos = listGastosIncluidos.Sum(g => g.Total);
            // With no expenses or no client, the method ends after the removal, so no tax line
            // remains.
            if (gastos <= 0 || cboCliente.EditValue == null) return;
            // Example: expenses of 1234.56 give 1234.56 × 0.012 = 14.81472, rounded to 14.81.
            // Math.Round with two arguments rounds midpoints to the even digit.
            impuesto = new Ventas_Detail { Estado = Estado.Nuevo, Tipo = "Servicio", IdProdServ = 174, Detalle = "Impuesto al Cheque",
                Cantidad = 1, Precio = Math.Round(gastos * 0.012m, 2), IdCliente = (int)cboCliente.EditValue,
                Carpeta = (string)comboCarpeta.EditValue, IdSeccion = 1, Seccion = OtrosDA.NombreSeccion(1) };
            // The new line is passed to this call together with the client and product before it
            // is added to the list.
            Ventas_DetailDA.VentasCalculaImpuestosSel((int)cboCliente.EditValue, impuesto.IdProdServ, impuesto.Tipo, impuesto);
            listDetail.Add(impuesto);
        }

        /// <summary>Puts the dispatch the advanced search chose in its box and gives the form back.</summary>
        private void SetvalueTXT()
        {
            // A null or empty dispatch leaves the box as it was, but the form is re-enabled in
            // either case.
            if (!string.IsNullOrEmpty(despacho)) txtDespachoABuscar.Text = despacho;
            Enabled = true;
        }

        public frmVentas(Ventas_Header header, bool esProforma)
        {
            InitializeComponent();
            Seguridad.Id_Modulo = 24;
            this.header = header;
            this.esProforma = esProforma;
            // A null header means a new voucher is being created.
            crear = header == null;

            // The number and branch boxes display their values padded on the left with zeros.
            txtNumero.Properties.DisplayFormat.Format = new PadLeftWithZerosFormatter();
            txtSucursal.Properties.DisplayFormat.Format = new PadLeftWithZerosFormatter();

            // The mask and the display format are built from the same decimal count. Example: a
            // setting of 4 gives "f4", fixed-point with four decimals, for both typing and
            // display.
            txtPrecioItem.Properties.Mask.EditMask = "f" + Program.DecimalesPrecioFactura;
            txtPrecioItem.Properties.DisplayFormat.FormatString = "f" + Program.DecimalesPrecioFactura;
        }
    }
}
