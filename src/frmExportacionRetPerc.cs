using System.Windows.Forms;

namespace Alpha.Contable.Complementos
{
    /// <summary>
    /// Export of withholdings and perceptions (SICORE, SIFERE).
    /// </summary>
    public partial class frmExportacionRetPerc : Form
    {
        public frmExportacionRetPerc()
        {
        }
    }
}
