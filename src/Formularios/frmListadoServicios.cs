using System.Windows.Forms;

namespace Alpha.Contable.Complementos.Formularios
{
    /// <summary>
    /// List of the services, from which one is edited.
    /// </summary>
    public partial class frmListadoServicios : Form
    {
        public frmListadoServicios()
        {
        }
    }
}
