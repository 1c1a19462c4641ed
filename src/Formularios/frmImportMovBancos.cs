using System.Collections.Generic;
using System.Windows.Forms;
using Alpha.Contable.Complementos.Entities;

namespace Alpha.Contable.Complementos.Formularios
{
    /// <summary>
    /// Import of a bank statement into the movements of an account.
    /// </summary>
    public partial class frmImportMovBancos : Form
    {
        public frmImportMovBancos(int idCuenta, List<MovimientosBancarios> movimientos, int banco, string cuentaNombre)
        {
        }
    }
}
