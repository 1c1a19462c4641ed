using System.Windows.Forms;
using Alpha.Contable.Complementos.Entities;

namespace Alpha.Contable.Complementos.Formularios
{
    /// <summary>
    /// Editor of one automatic service of an agent: a new one when servicio is null. On OK,
    /// servicio holds the edited row, or seleccionoEliminar says the user asked to delete it.
    /// </summary>
    public partial class frmEdicionServiciosAutomaticos : Form
    {
        internal Servicios_Automaticos servicio;
        internal bool seleccionoEliminar;
        private readonly decimal idAgente;

        public frmEdicionServiciosAutomaticos(decimal idAgente, Servicios_Automaticos servicio)
        {
            this.idAgente = idAgente;
            this.servicio = servicio;
        }
    }
}
