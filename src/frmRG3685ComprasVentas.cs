using System.Windows.Forms;

namespace Alpha.Contable.Complementos
{
    /// <summary>
    /// Export of purchases and sales for RG 3685.
    /// </summary>
    public partial class frmRG3685ComprasVentas : Form
    {
        public frmRG3685ComprasVentas()
        {
        }
    }
}
