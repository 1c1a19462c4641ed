using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Alpha.Contable.Complementos.DA;
using Alpha.Contable.Complementos.Entities;

namespace Alpha.Contable.Complementos.Formularios
{
    /// <summary>
    /// Choice of the operation folders to invoice: the company's folders with what was advanced,
    /// bought, spent and invoiced on each; the ones ticked are the choice.
    /// </summary>
    public partial class frmSeleccionarCarpetas : Form
    {
        private List<CarpetasSeleccionables> carpetas;

        public frmSeleccionarCarpetas()
        {
            InitializeComponent();
        }

        /// <summary>The folders ticked when the choice was accepted.</summary>
        public List<CarpetasSeleccionables> CarpetasSeleccionadas
        {
            get { return (carpetas ?? new List<CarpetasSeleccionables>()).Where(c => c.Seleccionado).ToList(); }
        }

        private void frmSeleccionarCarpetas_Load(object sender, EventArgs e)
        {
            carpetas = CarpetasDA.selectSeleccionable(Program.IdEmpresa);
            gridControl1.DataSource = carpetas;
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
