using System.Windows.Forms;
using Alpha.Contable.Complementos.Entities;

namespace Alpha.Contable.Complementos
{
    /// <summary>
    /// Entry of an expense report; a new one when cabecera is null.
    /// </summary>
    public partial class frmRendicion : Form
    {
        public frmRendicion(Rendicion_Cabecera cabecera)
        {
        }
    }
}
