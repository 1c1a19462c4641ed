/*
 * Configures frmCobranzas's add-value popup for the other-form value type. Entrar locks the date
 * to now, disables the number field, relabels the entity combo as Cuenta, fills it with accounts
 * and makes a choice mandatory. Salir re-enables the fields, restores the label and drops that
 * rule.
 */
using Alpha.Contable.Complementos.Formularios;

namespace Alpha.Contable.Complementos
{
    class EstadoOtraFormaPopupValoresCobranzas : EstadoPopupValoresCobranzas
    {
        internal EstadoOtraFormaPopupValoresCobranzas(frmCobranzas form)
        {
            this.form = form;
        }

        public override void Entrar()
        {
            this.form.txtFechaValor.Enabled = false;
            this.form.txtFechaValor.EditValue = System.DateTime.Now;
            this.form.labelEntidad.Text = "Cuenta";
            this.form.txtNumeroValor.Enabled = false;
            form.CargarComboCuentas();
            form.AgregarValidacionEntidad("Debe seleccionar una Cuenta");
        }

        public override void Salir()
        {
            this.form.txtFechaValor.Enabled = true;
            this.form.labelEntidad.Text = "Entidad";
            this.form.txtNumeroValor.Enabled = true;
            form.validadorAgregarValores.SetValidationRule(form.comboEntidad, null);
        }
    }
}
