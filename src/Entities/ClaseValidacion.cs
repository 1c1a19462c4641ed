/*
 * A Windows Forms form that carries an integer validation result, which stays zero until a caller
 * sets it.
 */
using System.Windows.Forms;

namespace Alpha.Contable.Complementos.Entities
{
    public class ClaseValidacion : Form
    {
        private int validacionExitosa = 0;

        public int ValidacionExitosa
        {
            get { return validacionExitosa; }
            set { this.validacionExitosa = value; }
        }
    }
}
