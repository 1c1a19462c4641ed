using System.Windows.Forms;

namespace Alpha.Contable.Complementos
{
    /// <summary>
    /// Entry of a folder settlement; a new one when idLiquidacion is 0.
    /// </summary>
    public partial class frmLiquidacion : Form
    {
        public frmLiquidacion(int idLiquidacion)
        {
        }
    }
}
