using System.Windows.Forms;

namespace Alpha.Contable.Complementos.Formularios
{
    /// <summary>
    /// Journal-entry templates.
    /// </summary>
    public partial class frmPlantillasAsientos : Form
    {
        public frmPlantillasAsientos()
        {
        }
    }
}
