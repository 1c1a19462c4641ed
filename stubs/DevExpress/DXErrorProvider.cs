// Stand-in for DevExpress.XtraEditors.DXErrorProvider: an error provider (on the WinForms
// ErrorProvider) and a validation provider that runs rules on controls (ConditionValidationRule
// or subclasses of ValidationRule) and shows the error next to each control that fails.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.StandIn;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    /// <summary>
    /// Only three error types exist here, while DevExpress's ErrorType also has values such as
    /// Information and Warning.
    /// </summary>
    public enum ErrorType { None, Default, Critical }

    public enum ConditionOperator
    {
        None, Equals, NotEquals, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual,
        BeginsWith, EndsWith, Contains, NotContains, Like, NotLike, IsBlank, IsNotBlank, AnyOf, NotAnyOf
    }

    /// <summary>A rule a control's value must meet; subclasses override Validate.</summary>
    public abstract class ValidationRule
    {
        public string ErrorText { get; set; } = "";
        public ErrorType ErrorType { get; set; } = ErrorType.Default;
        public virtual bool Validate(Control control, object value) => true;
    }

    public class ConditionValidationRule : ValidationRule
    {
        public ConditionValidationRule() { }
        public ConditionOperator ConditionOperator { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }
        public bool CaseSensitive { get; set; }
        public override bool Validate(Control control, object value)
            => ValidationHelper.Validate(value, ConditionOperator, Value1, Value2, null, CaseSensitive);
    }

    public static class ValidationHelper
    {
        static bool Blank(object v) => v == null || v is DBNull || (v is string s && s.Trim().Length == 0);

        /// <summary>True when value meets the condition (e.g. IsNotBlank: not null, DBNull or empty text).</summary>
        public static bool Validate(object value, ConditionOperator op, object value1, object value2, ICollection values, bool caseSensitive = false)
        {
            StringComparison cmp = caseSensitive ? StringComparison.CurrentCulture : StringComparison.CurrentCultureIgnoreCase;
            string text = Blank(value) ? "" : Convert.ToString(value);
            string t1 = Convert.ToString(value1) ?? "";
            switch (op)
            {
                case ConditionOperator.None: return true;
                case ConditionOperator.IsBlank: return Blank(value);
                case ConditionOperator.IsNotBlank: return !Blank(value);
                case ConditionOperator.Equals: return Same(value, value1, cmp);
                case ConditionOperator.NotEquals: return !Same(value, value1, cmp);
                case ConditionOperator.Less: return !Blank(value) && Values.Compare(Num(value, value1), value1) < 0;
                case ConditionOperator.Greater: return !Blank(value) && Values.Compare(Num(value, value1), value1) > 0;
                case ConditionOperator.LessOrEqual: return !Blank(value) && Values.Compare(Num(value, value1), value1) <= 0;
                case ConditionOperator.GreaterOrEqual: return !Blank(value) && Values.Compare(Num(value, value1), value1) >= 0;
                case ConditionOperator.Between: return !Blank(value) && Values.Compare(Num(value, value1), value1) >= 0 && Values.Compare(Num(value, value2), value2) <= 0;
                case ConditionOperator.NotBetween: return Blank(value) || Values.Compare(Num(value, value1), value1) < 0 || Values.Compare(Num(value, value2), value2) > 0;
                case ConditionOperator.BeginsWith: return text.StartsWith(t1, cmp);
                case ConditionOperator.EndsWith: return text.EndsWith(t1, cmp);
                case ConditionOperator.Contains: return text.IndexOf(t1, cmp) >= 0;
                case ConditionOperator.NotContains: return text.IndexOf(t1, cmp) < 0;
                // Like only strips % from both ends and then tests whether the text contains the
                // rest, so "ab%" also matches text with ab in the middle, whereas DevExpress
                // treats % as a wildcard inside the pattern.
                case ConditionOperator.Like: return text.IndexOf(t1.Trim('%'), cmp) >= 0;
                case ConditionOperator.NotLike: return text.IndexOf(t1.Trim('%'), cmp) < 0;
                case ConditionOperator.AnyOf:
                case ConditionOperator.NotAnyOf:
                    bool any = false;
                    if (values != null) foreach (var v in values) if (Same(value, v, cmp)) { any = true; break; }
                    return op == ConditionOperator.AnyOf ? any : !any;
            }
            return true;
        }

        static bool Same(object a, object b, StringComparison cmp)
            => a is string sa && b is string sb ? string.Equals(sa, sb, cmp) : Values.Same(Num(a, b), b);

        /// <summary>Text typed in an editor compared with a number is read as a number.</summary>
        static object Num(object value, object like)
        {
            if (value is string s && like != null && !(like is string) && Values.TryConvert(s, like.GetType(), out object r)) return r;
            return value;
        }
    }

    /// <summary>Shows an error icon and text next to a control (WinForms ErrorProvider).</summary>
    public class DXErrorProvider : ErrorProvider, ISupportInitialize
    {
        readonly Dictionary<Control, ErrorType> types = new Dictionary<Control, ErrorType>();
        Control container;

        public DXErrorProvider() { }
        public DXErrorProvider(IContainer container) { container?.Add(this); }

        /// <summary>The control whose children get errors (any control, e.g. a LayoutControl or the form).</summary>
        public new Control ContainerControl
        {
            get => container;
            set { container = value; if (value is ContainerControl cc) base.ContainerControl = cc; }
        }

        public void SetError(Control control, string errorText, ErrorType errorType)
        {
            // The type is only recorded in types and never read, so every error shows the single
            // WinForms ErrorProvider icon, unlike DevExpress, which picks the icon from the
            // ErrorType.
            types[control] = errorType;
            base.SetError(control, errorText ?? "");
        }

        public void SetErrorType(Control control, ErrorType errorType) => types[control] = errorType;

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>Keeps a validation rule per control; Validate() runs them and marks the controls that fail.</summary>
    public class DXValidationProvider : Component, ISupportInitialize
    {
        readonly Dictionary<Control, ValidationRule> rules = new Dictionary<Control, ValidationRule>();
        readonly List<Control> order = new List<Control>();
        readonly List<Control> invalid = new List<Control>();
        /// <summary>
        /// Failures are shown through a plain WinForms ErrorProvider, so a rule's ErrorType never
        /// changes the icon, unlike DevExpress, which shows the icon for that type.
        /// </summary>
        readonly ErrorProvider errors = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };

        public DXValidationProvider() { }
        public DXValidationProvider(IContainer container) { container?.Add(this); }

        public void SetValidationRule(Control control, ValidationRule rule)
        {
            if (control == null) return;
            if (rule == null)
            {
                rules.Remove(control); order.Remove(control); invalid.Remove(control);
                errors.SetError(control, "");
                return;
            }
            if (!rules.ContainsKey(control)) order.Add(control);
            rules[control] = rule;
        }

        /// <summary>Runs every rule; false if any control fails.</summary>
        public bool Validate()
        {
            bool ok = true;
            foreach (var c in order.ToArray()) ok &= Validate(c);
            return ok;
        }

        public bool Validate(Control control)
        {
            if (control == null || !rules.TryGetValue(control, out var rule)) return true;
            bool valid = rule.Validate(control, EditorHelper.ValueOf(control));
            if (valid) { invalid.Remove(control); errors.SetError(control, ""); }
            else
            {
                if (!invalid.Contains(control)) invalid.Add(control);
                errors.SetError(control, string.IsNullOrEmpty(rule.ErrorText) ? "Valor no válido" : rule.ErrorText);
            }
            return valid;
        }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void Dispose(bool disposing) { if (disposing) errors.Dispose(); base.Dispose(disposing); }
    }
}
