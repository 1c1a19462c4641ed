/*
 * The same state pattern for frmRendicion's add-value popup: each subclass sets which entity,
 * number and date controls are usable and which get validation rules for one kind of value, and
 * its Salir reverses those changes. As with the payment popup, the leaving state's Salir must run
 * before the next Entrar, because each Salir re-enables or re-shows controls unconditionally.
 */
using System;

namespace Alpha.Contable.Complementos
{
    abstract class EstadoPopupValoresRendicion
    {
        protected frmRendicion form;

        public abstract void Entrar();

        public virtual void Salir() {}
    }

    class EstadoEfectivoPopupValoresRendicion : EstadoPopupValoresRendicion
    {
        internal EstadoEfectivoPopupValoresRendicion(frmRendicion form)
        {
            this.form = form;
        }

        public override void Entrar()
        {
            // Unlike the payment cash state, this one loads no entity list and sets no value; it
            // only disables the combos.
            this.form.comboEntidad.Enabled = false;
            this.form.comboNumero.Enabled = false;
            this.form.txtFechaValor.Enabled = false;
            this.form.txtFechaValor.EditValue = System.DateTime.Now;
        }

        public override void Salir()
        {
            this.form.comboEntidad.Enabled = true;
            this.form.comboNumero.Enabled = true;
            this.form.txtFechaValor.Enabled = true;
        }
    }

    class EstadoChequePropioPopupValoresRendicion : EstadoPopupValoresRendicion
    {
        internal EstadoChequePropioPopupValoresRendicion(frmRendicion form)
        {
            this.form = form;
        }

        public override void Entrar()
        {
            form.CargarComboEntidadChequePropio();
            // Both combos are left enabled and required, and neither this method nor Salir touches
            // an Enabled flag.
            form.AgregarValidacionEntidad("Debe seleccionar una Entidad");
            form.AgregarValidacionNumero("Debe seleccionar un Cheque");
        }

        public override void Salir()
        {
            form.validadorAgregarValores.SetValidationRule(form.comboEntidad, null);
            form.validadorAgregarValores.SetValidationRule(form.comboNumero, null);
        }
    }

    class EstadoChequeTercerosPopupValoresRendicion : EstadoPopupValoresRendicion
    {
        internal EstadoChequeTercerosPopupValoresRendicion(frmRendicion form)
        {
            this.form = form;
        }

        public override void Entrar()
        {
            form.CargarComboEntidadChequeTerceros();
            form.CargarComboNumeroChequesTerceros();
            form.AgregarValidacionEntidad("Debe seleccionar una Entidad");
            form.AgregarValidacionNumero("Debe seleccionar un Cheque");
            // The entity combo is disabled after its list is loaded and the rules are added, so
            // the user picks only the check number; Salir re-enables it.
            this.form.comboEntidad.Enabled = false;
        }

        public override void Salir()
        {
            form.validadorAgregarValores.SetValidationRule(form.comboEntidad, null);
            form.validadorAgregarValores.SetValidationRule(form.comboNumero, null);
            this.form.comboEntidad.Enabled = true;
        }
    }

    class EstadoTransferenciaPopupValoresRendicion : EstadoPopupValoresRendicion
    {
        internal EstadoTransferenciaPopupValoresRendicion(frmRendicion form)
        {
            this.form = form;
        }

        public override void Entrar()
        {
            form.CargarComboEntidadChequePropio();
            // In this state the entity combo shows each item's NombreConNumeroCuenta member.
            this.form.comboEntidad.Properties.DisplayMember = "NombreConNumeroCuenta";
            // The number combo and its label are hidden rather than disabled, and Salir makes both
            // visible again.
            this.form.comboNumero.Visible = false;
            this.form.labelNumeroValor.Visible = false;
            this.form.txtFechaValor.Enabled = false;
            this.form.txtFechaValor.EditValue = System.DateTime.Now;
            // Only the account choice is required, since no number is asked for.
            form.AgregarValidacionEntidad("Debe seleccionar una Cuenta");
        }

        public override void Salir()
        {
            this.form.comboNumero.Visible = true;
            this.form.labelNumeroValor.Visible = true;
            this.form.txtFechaValor.Enabled = true;
            form.validadorAgregarValores.SetValidationRule(form.comboEntidad, null);
        }
    }

    class EstadoOtraFormaPopupValoresRendicion : EstadoPopupValoresRendicion
    {
        internal EstadoOtraFormaPopupValoresRendicion(frmRendicion form)
        {
            this.form = form;
        }

        public override void Entrar()
        {
            this.form.txtFechaValor.Enabled = false;
            this.form.txtFechaValor.EditValue = System.DateTime.Now;
            this.form.labelEntidad.Text = "Cuenta";
            // As in the collection popup's other-form state, the date is fixed to now and the
            // number disabled before accounts are loaded and the Cuenta rule is added.
            this.form.comboNumero.Enabled = false;
            form.CargarComboCuentas();
            form.AgregarValidacionEntidad("Debe seleccionar una Cuenta");
        }

        public override void Salir()
        {
            this.form.txtFechaValor.Enabled = true;
            // Restores the default label so later states show Entidad.
            this.form.labelEntidad.Text = "Entidad";
            this.form.comboNumero.Enabled = true;
            form.validadorAgregarValores.SetValidationRule(form.comboEntidad, null);
        }
    }
}
