using System.Windows.Forms;

namespace Alpha.Contable.Complementos.Formularios
{
    /// <summary>
    /// Rejection or return of cheques.
    /// </summary>
    public partial class frmRechazarCheques : Form
    {
        public frmRechazarCheques()
        {
        }
    }
}
