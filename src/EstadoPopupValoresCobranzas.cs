/*
 * Sets up the add-value popup of frmCobranzas for each kind of value, with one class per kind,
 * each holding the form passed to its constructor. Entrar changes enabling, visibility, combo
 * contents and the validation rules on validadorAgregarValores. Salir re-enables the controls
 * Entrar disabled, hides the check box that the cheque mode shows and clears the rules Entrar
 * added. Here the number is the free text box txtNumeroValor, so its rule asks for input rather
 * than a selection.
 */
using Alpha.Contable.Complementos.Formularios;
using DevExpress.XtraGrid;
using System;

namespace Alpha.Contable.Complementos
{
    abstract class EstadoPopupValoresCobranzas 
    {
        protected frmCobranzas form;
        public abstract void Entrar();
        public virtual void Salir() { }
    }

    class EstadoEfectivoPopupValoresCobranzas : EstadoPopupValoresCobranzas
    {
        internal EstadoEfectivoPopupValoresCobranzas(frmCobranzas form)
		{
            this.form = form;
		}
        
        public override void Entrar()
        {
            form.comboEntidad.Enabled = false;
            form.txtNumeroValor.Enabled = false;
            form.txtFechaValor.Enabled = false;
            form.txtFechaValor.EditValue = DateTime.Now;
        }

		public override void Salir()
		{
            form.comboEntidad.Enabled = true;
            form.txtNumeroValor.Enabled = true;
            form.txtFechaValor.Enabled = true;
		}
    }

    class EstadoChequeValoresCobranzas : EstadoPopupValoresCobranzas
    {
        internal EstadoChequeValoresCobranzas(frmCobranzas form)
        {
            this.form = form;
        }

        public override void Entrar()
        {
            form.CargarComboEntidadChequeTerceros();
            // Enables the entity combo and shows checkALaOrden. Salir disables and hides that box
            // again, so it is not left visible for the other modes.
            form.comboEntidad.Enabled = true;
            form.checkALaOrden.Enabled = true;
            form.checkALaOrden.Visible = true;
            form.AgregarValidacionEntidad("Debe seleccionar una Entidad");
            form.AgregarValidacionNumero("Debe ingresar el Número");
        }

		public override void Salir()
		{
            form.comboEntidad.Enabled = true;
            form.checkALaOrden.Enabled = false;
            form.checkALaOrden.Visible = false;
            form.validadorAgregarValores.SetValidationRule(form.comboEntidad, null);
            form.validadorAgregarValores.SetValidationRule(form.txtNumeroValor, null);
		}
    }

    class EstadoDocumentoPopupValoresCobranzas : EstadoPopupValoresCobranzas
    {
        internal EstadoDocumentoPopupValoresCobranzas(frmCobranzas form)
        {
            this.form = form;
        }

        public override void Entrar()
        {
            // Adds no validation rules. Unlike the Efectivo state, it locks the date field but
            // leaves the date's value as it was.
            form.comboEntidad.Enabled = false;
            form.txtFechaValor.Enabled = false;
        }

		public override void Salir()
		{
            form.comboEntidad.Enabled = true;
            form.txtFechaValor.Enabled = true;
		}
    }

    class EstadoRetencionPopupValoresCobranzas : EstadoPopupValoresCobranzas
    {
        internal EstadoRetencionPopupValoresCobranzas(frmCobranzas form)
        {
            this.form = form;
        }

        public override void Entrar()
        {
            // Locks only the entity combo; the number and date fields stay editable.
            form.comboEntidad.Enabled = false;
        }

		public override void Salir()
		{
            form.comboEntidad.Enabled = true;
		}
    }

    class EstadoTransferenciaPopupValoresCobranzas : EstadoPopupValoresCobranzas
    {
        internal EstadoTransferenciaPopupValoresCobranzas(frmCobranzas form)
        {
            this.form = form;
        }

        public override void Entrar()
        {
            // CargarComboEntidadTransferencia fills the entity combo, which stays editable. The
            // date is locked to the current local time, and both entity and number are required
            // until Salir clears the rules.
            form.CargarComboEntidadTransferencia();
            form.txtFechaValor.Enabled = false;
            form.txtFechaValor.EditValue = DateTime.Now;
            form.AgregarValidacionEntidad("Debe seleccionar una Cuenta");
            form.AgregarValidacionNumero("Debe ingresar el Número");
        }

		public override void Salir()
		{
            form.txtFechaValor.Enabled = true;
            form.validadorAgregarValores.SetValidationRule(form.comboEntidad, null);
            form.validadorAgregarValores.SetValidationRule(form.txtNumeroValor, null);

		}
    }
}
