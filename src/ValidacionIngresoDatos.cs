namespace Alpha.Contable.Complementos
{
    using DevExpress.XtraEditors.DXErrorProvider;

    /// <summary>
    /// Clase encargada de verificar si el valor de una propiedad es un valor correcto.
    /// </summary>
    public class CustomValidationRuleImporteCorrecto : ValidationRule
    {
        /// <summary>
        /// Constructor de la clase CustomValidationRuleImporteCorrecto.
        /// </summary>
        public CustomValidationRuleImporteCorrecto()
        {
            ErrorText = "Importe no valido.";
            ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
        }

        /// <summary>
        /// Metodo para verificar si un valor es un importe valido.
        /// </summary>
        /// <param name="control">Control relacionado con el ValueMember actual.</param>
        /// <param name="value">Objeto el cual se desea verificar si es valido.</param>
        /// <returns>Retorna true si el valor es correcto false si el valor no es correcto.</returns>
        public override bool Validate(System.Windows.Forms.Control control, object value)
        {
            // Both checks must pass. The blank check runs first, then the text form of the value
            // must satisfy General.IsMoney; a null value skips the money test and keeps the blank
            // result.
            bool res = ValidationHelper.Validate(value, ConditionOperator.IsNotBlank, null, null, null);
            if (value != null) res &= General.IsMoney(value.ToString());
            return res;
        }
    }

    /// <summary>
    /// Clase encargada de verificar si el valor de una propiedad es distinto de cero.
    /// </summary>
    public class CustomValidationValorDistintoCero : ValidationRule
    {
        /// <summary>
        /// Constructor de la clase CustomValidationValorDistintoCero.
        /// </summary>
        public CustomValidationValorDistintoCero()
        {
            // This rule is the money rule plus a zero test, so its error text is shown for blank
            // and badly formed amounts as well as for zero.
            ErrorText = "El Valor Ingresado Debera Ser Distinto de Cero.";
            ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
        }

        /// <summary>
        /// Metodo para verificar si un valor es importe distinto de cero.
        /// </summary>
        /// <param name="control">Control relacionado con el ValueMember actual.</param>
        /// <param name="value">Objeto el cual se desea verificar si es valido.</param>
        /// <returns>Retorna true si el valor es correcto false si el valor no es correcto.</returns>
        public override bool Validate(System.Windows.Forms.Control control, object value)
        {
            bool res = ValidationHelper.Validate(value, ConditionOperator.IsNotBlank, null, null, null);
            if (value != null) res &= General.IsMoney(value.ToString());
            decimal importe;
            // Zero is tested only after the money check has passed and only when decimal.TryParse
            // also accepts the text. For example, "0" and "0.00" are rejected. Text that TryParse
            // cannot read keeps the money result.
            if (res && value != null && decimal.TryParse(value.ToString(), out importe) && importe == 0) res = false;
            return res;
        }
    }

    /// <summary>
    /// Clase encargada de verificar si el valor de una propiedad es un valor numérico.
    /// </summary>
    public class CustomValidationValorNumerico : ValidationRule
    {
        /// <summary>
        /// Constructor de la clase CustomValidationValorNumerico.
        /// </summary>
        public CustomValidationValorNumerico()
        {
            ErrorText = "El Valor Ingresado Debe Ser un Valor Numérico.";
            ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
        }

        /// <summary>
        /// Metodo para verificar si un valor es numérico.
        /// </summary>
        /// <param name="control">Control relacionado con el ValueMember actual.</param>
        /// <param name="value">Objeto el cual se desea verificar si es valido.</param>
        /// <returns>Retorna true si el valor es correcto false si el valor no es correcto.</returns>
        public override bool Validate(System.Windows.Forms.Control control, object value)
        {
            bool res = ValidationHelper.Validate(value, ConditionOperator.IsNotBlank, null, null, null);
            // Same sequence as the money rule, but the text form must satisfy General.IsNumeric
            // instead.
            if (value != null) res &= General.IsNumeric(value.ToString());
            return res;
        }
    }
}
