using System.Windows.Forms;

namespace Alpha.Contable.Complementos.Formularios
{
    /// <summary>
    /// Names of the María fields.
    /// </summary>
    public partial class frmCamposMaria : Form
    {
        public frmCamposMaria()
        {
        }
    }
}
