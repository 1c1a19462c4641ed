using System.Windows.Forms;

namespace Alpha.Contable.Complementos.Formularios
{
    /// <summary>
    /// Digital VAT book (RG 4597).
    /// </summary>
    public partial class frmRG4597ComprasVentas : Form
    {
        public frmRG4597ComprasVentas()
        {
        }
    }
}
