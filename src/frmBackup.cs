using System.Windows.Forms;

namespace Alpha.Contable.Complementos
{
    /// <summary>
    /// Backup of the accounting database.
    /// </summary>
    public partial class frmBackup : Form
    {
        public frmBackup()
        {
        }
    }
}
