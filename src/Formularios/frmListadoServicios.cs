using System;
using System.Windows.Forms;
using Alpha.Contable.Complementos.DA;

namespace Alpha.Contable.Complementos.Formularios
{
    /// <summary>
    /// List of the services, from which one is edited (double-click) or a new one is created.
    /// </summary>
    public partial class frmListadoServicios : Form
    {
        public frmListadoServicios()
        {
            InitializeComponent();
        }

        private void frmListadoServicios_Load(object sender, EventArgs e)
        {
            CargarServicios();
        }

        private void CargarServicios()
        {
            gridControl1.DataSource = ServiciosDA.SelectGrillaServicios();
            gridView1.Columns["Generadorid"].Visible = false;
        }

        private void cmdNuevo_Click(object sender, EventArgs e)
        {
            EditarServicio(null);
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // With no row (an empty list) a double-click opens nothing.
            if (gridView1.FocusedRowHandle < 0) return;
            EditarServicio(ServiciosDA.selectById(Convert.ToDecimal(gridView1.GetFocusedRowCellValue("Generadorid"))));
        }

        /// <summary>
        /// Opens frmServicios on the service (null creates one) and reloads the list when it was
        /// saved or deleted.
        /// </summary>
        private void EditarServicio(Servicios servicio)
        {
            using (frmServicios frm = new frmServicios(servicio))
            {
                if (frm.ShowDialog(this) == DialogResult.OK)
                    CargarServicios();
            }
        }

        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
