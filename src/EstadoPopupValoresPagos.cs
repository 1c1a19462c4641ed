/*
 * A set of states for frmPagos's add-value popup, where each subclass configures the shared
 * entity, number and date controls and their validation for one kind of payment value. Entrar
 * applies the setup when a kind is entered, and Salir undoes only what that same class changed. A
 * switch therefore needs the old state's Salir before the new Entrar: if Transferencia's Entrar
 * disabled the date and Efectivo's Salir ran afterwards, the date would be enabled again. Every
 * state keeps the form given to its constructor in the inherited field.
 */
using System;
using Alpha.Contable.Complementos.Formularios;

namespace Alpha.Contable.Complementos
{
    abstract class EstadoPopupValoresPagos
    {
        protected frmPagos form;

        public abstract void Entrar();

        /// <summary>
        /// Salir is empty by default, but every class shown here overrides it.
        /// </summary>
        public virtual void Salir() {}
    }

    class EstadoEfectivoPopupValoresPagos : EstadoPopupValoresPagos
    {
        internal EstadoEfectivoPopupValoresPagos(frmPagos form)
        {
            this.form = form;
        }

        public override void Entrar()
        {
            form.CargarComboEntidadEfectivo();
            // Sets the value to 0 on the list just loaded and then locks the combo. The user
            // cannot pick another entity, and this state adds no entity rule.
            this.form.comboEntidad.EditValue = 0;
            this.form.comboEntidad.Enabled = false;
            this.form.comboNumero.Enabled = false;
            // The date is locked and forced to the current moment.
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

    class EstadoChequePropioPopupValoresPagos : EstadoPopupValoresPagos
    {
        internal EstadoChequePropioPopupValoresPagos(frmPagos form)
        {
            this.form = form;
        }

        public override void Entrar()
        {
            form.CargarComboEntidadChequePropio();
            // Null clears any earlier pick, so the rule added next makes the user choose an
            // entity.
            this.form.comboEntidad.EditValue =null;
            form.AgregarValidacionEntidad("Debe seleccionar una Entidad");
            form.AgregarValidacionNumero("Debe ingresar el Número");
        }

        public override void Salir()
        {
            form.validadorAgregarValores.SetValidationRule(form.comboEntidad, null);
            form.validadorAgregarValores.SetValidationRule(form.comboNumero, null);
        }
    }

    class EstadoChequeTercerosPopupValoresPagos : EstadoPopupValoresPagos
    {
        internal EstadoChequeTercerosPopupValoresPagos(frmPagos form)
        {
            this.form = form;
        }

        public override void Entrar()
        {
            // Uses the same entity list as cash, then loads third-party check numbers into the
            // number combo and clears both selections before requiring them.
            form.CargarComboEntidadEfectivo();
            form.CargarComboNumeroChequesTerceros();
            this.form.comboEntidad.EditValue = null;
            this.form.comboNumero.EditValue = null;
            form.AgregarValidacionEntidad("Debe seleccionar una Entidad");
            form.AgregarValidacionNumero("Debe ingresar el Número");
        }

        public override void Salir()
        {
            form.validadorAgregarValores.SetValidationRule(form.comboEntidad, null);
            form.validadorAgregarValores.SetValidationRule(form.comboNumero, null);
        }
    }

    class EstadoDocumentoPopupValoresPagos : EstadoPopupValoresPagos
    {
        internal EstadoDocumentoPopupValoresPagos(frmPagos form)
        {
            this.form = form;
        }

        public override void Entrar()
        {
            form.CargarComboEntidadEfectivo();
            // Works like cash, except the date keeps its value and stays enabled, and Salir has no
            // rule to remove.
            this.form.comboEntidad.EditValue = 0;
            this.form.comboEntidad.Enabled = false;
            this.form.comboNumero.Enabled = false;
        }

        public override void Salir()
        {
            this.form.comboEntidad.Enabled = true;
            this.form.comboNumero.Enabled = true;
        }
    }

    class EstadoTransferenciaPopupValoresPagos : EstadoPopupValoresPagos
    {
        internal EstadoTransferenciaPopupValoresPagos(frmPagos form)
        {
            this.form = form;
        }

        public override void Entrar()
        {
            form.CargarComboEntidadChequePropio();
            this.form.comboEntidad.EditValue = null;
            this.form.comboNumero.EditValue = null;
            // The number is disabled and the date fixed to now; only the entity is validated.
            this.form.comboNumero.Enabled = false;
            this.form.txtFechaValor.Enabled = false;
            this.form.txtFechaValor.EditValue = System.DateTime.Now;
            form.AgregarValidacionEntidad("Debe seleccionar una Entidad");
        }

        public override void Salir()
        {
            form.validadorAgregarValores.SetValidationRule(form.comboEntidad, null);
            this.form.comboNumero.Enabled = true;
            this.form.txtFechaValor.Enabled = true;
        }
    }

    class EstadoTarjetasCreditoPopupValoresPagos : EstadoPopupValoresPagos
    {
        internal EstadoTarjetasCreditoPopupValoresPagos(frmPagos form)
        {
            this.form = form;
        }

        public override void Entrar()
        {
            form.CargarComboEntidadTarjetasCredito();
            this.form.comboEntidad.EditValue = null;
            this.form.comboNumero.Enabled = false;
            // The date is disabled without resetting its value, so it keeps whatever the previous
            // state left. The cash and transfer states, by contrast, set it to now.
            this.form.txtFechaValor.Enabled = false;
            form.AgregarValidacionEntidad("Debe seleccionar una Entidad");
        }

        public override void Salir()
        {
            this.form.txtFechaValor.Enabled = true;
            this.form.comboNumero.Enabled = true;
            form.validadorAgregarValores.SetValidationRule(form.comboEntidad, null);
        }
    }

    class EstadoOtraFormaPopupValoresPagos : EstadoPopupValoresPagos
    {
        internal EstadoOtraFormaPopupValoresPagos(frmPagos form)
        {
            this.form = form;
        }

        public override void Entrar()
        {
            form.CargarComboCuentas();
            // Relabels the entity combo after loading accounts into it. The date is set to now but
            // left enabled, so the user can still change it.
            this.form.labelEntidad.Text = "Cuenta";
            this.form.txtFechaValor.EditValue = System.DateTime.Now;
            this.form.comboNumero.Enabled = false;
            this.form.comboNumero.EditValue = null;
            form.AgregarValidacionEntidad("Debe seleccionar una Cuenta");
        }

        public override void Salir()
        {
            this.form.comboNumero.Enabled = true;
            // Restores the default label text so the next state sees Entidad again.
            this.form.labelEntidad.Text = "Entidad";
            form.validadorAgregarValores.SetValidationRule(form.comboEntidad, null);
        }
    }
}
