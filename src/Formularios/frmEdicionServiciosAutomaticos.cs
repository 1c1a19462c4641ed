/*
 * Edits one automatic service row of an agent in memory; the only data access here is reading the
 * lookup lists. Load fills the lookups, then either sets defaults for a new row or copies the
 * given row into the controls. Aceptar copies the controls back into servicio and sets its Estado,
 * while Eliminar only raises a flag. After the dialog returns OK, the caller reads servicio and
 * seleccionoEliminar from the form.
 */
using System;
using System.Windows.Forms;
using Alpha.Contable.Complementos.DA;
using Alpha.Contable.Complementos.Entities;
using Alpha.Contable.Complementos.ViewModels;

namespace Alpha.Contable.Complementos.Formularios
{
    /// <summary>
    /// Editor of one automatic service of an agent: a new one when servicio is null. On OK,
    /// servicio holds the edited row, or seleccionoEliminar says the user asked to delete it.
    /// </summary>
    public partial class frmEdicionServiciosAutomaticos : Form
    {
        /// <summary>
        /// When the form opens with null, Aceptar replaces this with a new object, so the caller
        /// must read the row from this field after the dialog closes.
        /// </summary>
        internal Servicios_Automaticos servicio;
        internal bool seleccionoEliminar;
        /// <summary>
        /// Used only to stamp the agent id on a row created by Aceptar.
        /// </summary>
        private readonly decimal idAgente;

        public frmEdicionServiciosAutomaticos(decimal idAgente, Servicios_Automaticos servicio)
        {
            InitializeComponent();
            this.idAgente = idAgente;
            this.servicio = servicio;
            // Only a service already in the agent's list can be deleted.
            cmdEliminar.Visible = servicio != null;
            Text = servicio == null ? "Nuevo cálculo automático" : "Modificar cálculo automático";
        }

        private void frmEdicionServiciosAutomaticos_Load(object sender, EventArgs e)
        {
            // The data sources are set before any EditValue below, so each lookup can find the row
            // that matches its id.
            lookUpServicio.Properties.DataSource = ServiciosDA.SelectGrillaServicios();
            lookUpMoneda.Properties.DataSource = OtrosDA.GetMonedas();
            lookUpModelo.Properties.DataSource = OtrosDA.GetModelosOperacion();
            if (servicio == null)
            {
                comboBase.SelectedIndex = 0;
                comboTipoCambio.SelectedIndex = 0;
                // New-row defaults: the first base and the first exchange type, currency id 1,
                // valid from today to one year later.
                lookUpMoneda.EditValue = 1m;
                dateDesde.EditValue = DateTime.Today;
                dateHasta.EditValue = DateTime.Today.AddYears(1);
                return;
            }
            lookUpServicio.EditValue = servicio.Id_Servicio;
            lookUpModelo.EditValue = servicio.IdModeloOperacion;
            // The bases and exchange rates are numbered from 1 in the order of the combos.
            comboBase.SelectedIndex = (int)servicio.Id_Base_Calculo_Servicio - 1;
            // Worked example: Id_Base_Calculo_Servicio 3 selects index 2, "Peso"; Id_Tipo_Cambio 2
            // selects index 1, "Libre".
            comboTipoCambio.SelectedIndex = (int)servicio.Id_Tipo_Cambio - 1;
            txtRangInferior.EditValue = servicio.RangInferior;
            txtRangSuperior.EditValue = servicio.RangSuperior;
            txtPorcentaje.EditValue = servicio.Porcentaje;
            txtPrecioMinimo.EditValue = servicio.PrecioMinimo;
            lookUpMoneda.EditValue = servicio.Id_Moneda_Precio;
            txtOrden.EditValue = servicio.IdOrden;
            dateDesde.EditValue = servicio.FechaDesde;
            dateHasta.EditValue = servicio.FechaHasta;
        }

        /// <summary>
        /// Copies the screen into servicio (a new one for this agent), marked for InsUpd to insert
        /// or update it when the agent is saved.
        /// </summary>
        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            if (servicio == null)
            {
                servicio = new Servicios_Automaticos { Id_Agente = idAgente, Estado = Estado.Nuevo };
            }
            else if (servicio.Estado == Estado.SinCambios)
            {
                // Only an unchanged row is promoted. A row already Nuevo keeps that state, so a
                // new row edited twice is still new.
                servicio.Estado = Estado.Modificado;
            }
            // An empty lookup has a null EditValue, which Convert.ToDecimal turns into 0.
            servicio.Id_Servicio = Convert.ToDecimal(lookUpServicio.EditValue);
            // The display text is stored next to each id.
            servicio.NombreServicio = lookUpServicio.Text;
            servicio.IdModeloOperacion = Convert.ToDecimal(lookUpModelo.EditValue);
            servicio.ModeloOperacion = lookUpModelo.Text;
            // This reverses the Load mapping: index 0, "FOB", is stored as 1.
            servicio.Id_Base_Calculo_Servicio = comboBase.SelectedIndex + 1;
            servicio.BaseCalculo = comboBase.Text;
            servicio.RangInferior = Convert.ToDecimal(txtRangInferior.EditValue);
            servicio.RangSuperior = Convert.ToDecimal(txtRangSuperior.EditValue);
            servicio.Porcentaje = Convert.ToDecimal(txtPorcentaje.EditValue);
            servicio.PrecioMinimo = Convert.ToDecimal(txtPrecioMinimo.EditValue);
            servicio.Id_Moneda_Precio = Convert.ToDecimal(lookUpMoneda.EditValue);
            servicio.Moneda = lookUpMoneda.Text;
            servicio.Id_Tipo_Cambio = comboTipoCambio.SelectedIndex + 1;
            servicio.TipoCambio = comboTipoCambio.Text;
            servicio.IdOrden = Convert.ToDecimal(txtOrden.EditValue);
            // A cleared date converts to DateTime.MinValue.
            servicio.FechaDesde = Convert.ToDateTime(dateDesde.EditValue);
            servicio.FechaHasta = Convert.ToDateTime(dateHasta.EditValue);
            DialogResult = DialogResult.OK;
        }

        private void cmdEliminar_Click(object sender, EventArgs e)
        {
            // The row itself is left untouched; the caller acts on this flag.
            seleccionoEliminar = true;
            DialogResult = DialogResult.OK;
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
