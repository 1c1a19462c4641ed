/*
 * Form base class whose two virtual merge hooks do nothing unless a subclass overrides them.
 */
using System.Windows.Forms;

namespace Alpha.Contable.Complementos
{
    public class FormHijoMDI:Form
    {
        public virtual void ActivateMerge() { }
        public virtual void DeactivateMerge() { }
    }
}
