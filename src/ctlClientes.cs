/*
 * Code-behind of a user control whose constructor only builds the designer layout.
 */
using System.Windows.Forms;

namespace Alpha.Contable.Complementos
{
    public partial class ctlClientes : UserControl
    {
        public ctlClientes()
        {
            InitializeComponent();
        }
    }
}
