using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Alpha.Contable.Complementos.Entities;
using Alpha.Contable.Complementos.ViewModels;

namespace Alpha.Contable.Complementos
{
    public partial class frmCobranzas : Form
    {
        private bool crear = true;
        private CobranzasHeader cobranzasHeader;
        private EstadoPopupValoresManager managerEstadoPopupValores;

        private BindingList<CobranzasValores> _listCobranzasValores = new BindingList<CobranzasValores>();
        private BindingList<CobranzasTerceros> _listCobranzasTerceros = new BindingList<CobranzasTerceros>();
        private BindingList<DetalleCobranzaViewModel> _listCobranzasDetalle = new BindingList<DetalleCobranzaViewModel>();
        private BindingList<DetalleCobranzaViewModel> _listCobrosImpagos = new BindingList<DetalleCobranzaViewModel>();

        /// <summary>
        /// Generadorid of the saved rows the user removed; ActualizarCobranza deletes them.
        /// </summary>
        private List<decimal> idValoresAEliminar = new List<decimal>();
        private List<decimal> idDetalleAEliminar = new List<decimal>();
        private List<decimal> idTercerosAEliminar = new List<decimal>();

        /// <summary>
        /// Row being edited in the values, imputation and advance popups; -1 adds a new row.
        /// </summary>
        private int valorActual = -1;
        private int compAImputarActual = -1;
        private int anticipoActual = -1;

        private decimal totalValores => _listCobranzasValores.Sum(v => v.Importe);

        private decimal totalImputado => _listCobranzasDetalle.Sum(d => d.Total);

        private decimal totalAnticipos => _listCobranzasTerceros.Sum(t => t.Total);

        /// <summary>
        /// What the values leave over after paying the imputed vouchers and the advances; a saved
        /// receipt can only be changed while it is zero.
        /// </summary>
        private decimal totalControl => totalValores - totalImputado - totalAnticipos;

        private Point puntoPopup => PointToScreen(new Point(Control.MousePosition.X - base.Left, Control.MousePosition.Y - base.Top));

        /// <summary>
        /// Opens the receipt whose header Generadorid is <paramref name="operacion"/>, or a new
        /// receipt when no header has that id (0).
        /// </summary>
        public frmCobranzas(int operacion)
        {
            InitializeComponent();
            // Receipts are module 25: the closing checks and the voucher stamped on save read it.
            Seguridad.Id_Modulo = 25;
            managerEstadoPopupValores = new EstadoPopupValoresManager(this);
            comboFormaPago.EditValueChanged += comboFormaPago_EditValueChanged;
            dateEditFechaComprobante.EditValue = DateTime.Now.Date;
            dateEditFechaAsiento.EditValue = DateTime.Now.Date;
            // The client list must be loaded first: for a saved receipt CargarCobranza sets the
            // client, whose EditValueChanged loads the unpaid vouchers and the folders.
            CargarClientes();
            CargarCobranza(operacion);
            if (!crear)
            {
                checkEditFechaAsiento.Checked = cobranzasHeader.FechaAsiento.Date == cobranzasHeader.F_Comprobante.Date;
                Text = "Recibo " + cobranzasHeader.N_Comprobante_Letra + cobranzasHeader.N_Comprobante_Sucursal + cobranzasHeader.N_Comprobante;
            }
            _listCobranzasValores.ListChanged += ActualizarTotales;
            _listCobranzasDetalle.ListChanged += ActualizarTotales;
            _listCobranzasTerceros.ListChanged += ActualizarTotales;
            ActualizarTotales(null, null);
        }

        private void comboFormaPago_EditValueChanged(object sender, EventArgs e)
        {
            // InicializarValoresPopupValores clears the selection before choosing the stored
            // payment form; no state goes with an empty selection.
            if (comboFormaPago.SelectedIndex >= 0)
            {
                managerEstadoPopupValores.CambiarEstado(comboFormaPago.SelectedIndex);
            }
        }

        private void ActualizarTotales(object sender, EventArgs e)
        {
            lblTotalValores.Text = "$ " + totalValores.ToString("f2");
            txtTotalAnt.Text = "$ " + totalAnticipos.ToString("f2");
            lblTotalControl.Text = "S " + totalControl.ToString("f2");
        }
    }
}
