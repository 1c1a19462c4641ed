/*
 * Form whose constructor builds a single Crystal Reports viewer docked to fill it.
 */
using CrystalDecisions.Windows.Forms;
using System.Windows.Forms;

namespace Alpha.Contable.Complementos.Formularios
{
    public partial class Form2 : Form
    {
        public Form2()
        {
            InitializeComponent();
        }
    }
}
