/*
 * Sets up the value popup of frmFondoARendir for each kind of value, with one small class per
 * kind. Each subclass keeps the form it was built with and changes that form's controls directly.
 * Entrar disables, hides, loads combos, relabels or adds validation rules. Salir re-enables or
 * re-shows what its Entrar disabled or hid, clears the rules it added and restores label text.
 * Calling the current state's Salir before the next state's Entrar undoes those enabling,
 * visibility, label and validation changes before the new mode applies its own.
 */
using Alpha.Contable.Complementos.Formularios;
using DevExpress.XtraGrid;
using System;

namespace Alpha.Contable.Complementos
{
    /// <summary>
    /// The base class never assigns form; every subclass sets it in its constructor. Salir does
    /// nothing unless a subclass overrides it.
    /// </summary>
    abstract class EstadoPopupFondoARendir
    {
        protected frmFondoARendir form;
        public abstract void Entrar();
        public virtual void Salir() { }
    }

    class EstadoEfectivoPopupFondoARendir : EstadoPopupFondoARendir
    {
        internal EstadoEfectivoPopupFondoARendir(frmFondoARendir form)
        {
            this.form = form;
        }

        public override void Entrar()
        {
            form.comboEntidad.Enabled = false;
            form.comboNumero.Enabled = false;
            form.txtFechaValor.Enabled = false;
            // Locks the date field and fills it with the current local time. Salir unlocks it but
            // leaves that time in place.
            form.txtFechaValor.EditValue = DateTime.Now;
        }

        public override void Salir()
        {
            form.comboEntidad.Enabled = true;
            form.comboNumero.Enabled = true;
            form.txtFechaValor.Enabled = true;
        }
    }

    class EstadoChequePropioPopupFondoARendir : EstadoPopupFondoARendir
    {
        internal EstadoChequePropioPopupFondoARendir(frmFondoARendir form)
        {
            this.form = form;
        }

        public override void Entrar()
        {
            form.CargarComboEntidadChequePropio();
            form.AgregarValidacionEntidad("Debe seleccionar una Entidad");
            form.AgregarValidacionNumero("Debe seleccionar un Cheque");
        }

        public override void Salir()
        {
            // Passing null removes the rule, so the entity and cheque fields stop being required
            // once this mode is left.
            form.validadorPopup.SetValidationRule(form.comboEntidad, null);
            form.validadorPopup.SetValidationRule(form.comboNumero, null);
        }
    }

    class EstadoChequeTercerosPopupFondoARendir : EstadoPopupFondoARendir
    {
        internal EstadoChequeTercerosPopupFondoARendir(frmFondoARendir form)
        {
            this.form = form;
        }

        public override void Entrar()
        {
            form.CargarComboEntidadChequeTerceros();
            form.CargarComboNumeroChequesTerceros();
            form.AgregarValidacionEntidad("Debe seleccionar una Entidad");
            form.AgregarValidacionNumero("Debe seleccionar un Cheque");
            // Both combos are loaded and validated, but the entity combo is then disabled, so of
            // the two only the number combo can be changed by the user in this mode.
            form.comboEntidad.Enabled = false;
        }

        public override void Salir()
        {
            form.validadorPopup.SetValidationRule(form.comboEntidad, null);
            form.validadorPopup.SetValidationRule(form.comboNumero, null);
            form.comboEntidad.Enabled = true;
        }
    }

    class EstadoTransferenciaPopupFondoARendir : EstadoPopupFondoARendir
    {
        internal EstadoTransferenciaPopupFondoARendir(frmFondoARendir form)
        {
            this.form = form;
        }

        public override void Entrar()
        {
            form.CargarComboEntidadChequePropio();
            // Shows each entity by its NombreConNumeroCuenta member and hides the number combo and
            // its label. That is why only the entity rule is added here, and Salir clears only
            // that one.
            form.comboEntidad.Properties.DisplayMember = "NombreConNumeroCuenta";
            form.comboNumero.Visible = false;
            form.labelNumeroValor.Visible = false;
            form.txtFechaValor.Enabled = false;
            form.txtFechaValor.EditValue = DateTime.Now;
            form.AgregarValidacionEntidad("Debe seleccionar una Cuenta");
        }

        public override void Salir()
        {
            form.comboNumero.Visible = true;
            form.labelNumeroValor.Visible = true;
            form.txtFechaValor.Enabled = true;
            form.validadorPopup.SetValidationRule(form.comboEntidad, null);
        }
    }

    class EstadoChequeEnBlancoPopupFondoARendir : EstadoPopupFondoARendir
    {
        internal EstadoChequeEnBlancoPopupFondoARendir(frmFondoARendir form)
        {
            this.form = form;
        }

        public override void Entrar()
        {
            form.CargarComboEntidadChequePropio();
            form.AgregarValidacionEntidad("Debe seleccionar una Entidad");
            form.AgregarValidacionNumero("Debe seleccionar un Cheque");
            // The label text set here is put back to "Importe" by Salir.
            form.lblImporte.Text = "Imp. Estimado";
        }

        public override void Salir()
        {
            form.validadorPopup.SetValidationRule(form.comboEntidad, null);
            form.validadorPopup.SetValidationRule(form.comboNumero, null);
            form.lblImporte.Text = "Importe";
        }
    }
}
