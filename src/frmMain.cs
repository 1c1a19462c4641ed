/*
 * Main window of the program: the constructor builds the form, fills the status bar from the
 * static values on Program, copies the current company's document number into Program.Cuit,
 * restores the saved skin and hooks the grid's unbound-column handler. After that, the panel
 * toggle and the navigation-bar click handler run in response to the user.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraBars;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using log4net.Config;

namespace Alpha.Contable.Complementos
{
    public partial class frmMain : Form
    {
        private string producto = "Alpha Contable";
        private System.ComponentModel.IContainer components = null;

        public frmMain(string ConnectionString)
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception err)
            {
                MessageBox.Show("Error de instalacion, componentes no encontrados. Es necesario reinstalarlos", "Complementos Contables");
            }
            tssEstado.Text = "Conectado con el Servidor   ";
            tssEmpresaActual.Text = "Empresa: " + Program.NombreEmpresa;
            tssUsuario.Text = "Usuario: " + Program.NombreUsuario;
            tssTeclaAccesoRapido.Text = "F1 [Mostrar/Ocultar Panel de Busqueda] ";

            System.Data.DataTable dt = General.cargarDatosEmpresa();

            if (dt != null)
            {
                // Each row whose generadorid matches the current company overwrites Program.Cuit,
                // so if several rows match, the last one wins. With no match or a null table,
                // Program.Cuit is left unchanged.
                foreach (System.Data.DataRow dr in dt.Rows)
                {
                    // The comparison is done on the string forms, so an id of 5 matches a column
                    // value that converts to "5".
                    if (Convert.ToString(dr["generadorid"]) == Program.IdEmpresa.ToString())
                    {
                        Program.Cuit = Convert.ToString(dr["Documento_Numero"]);
                    }
                }
            }

            DevExpress.XtraBars.Helpers.SkinHelper.InitSkinPopupMenu(blcCambiarSkin);
            // Subscribe to the StyleChanged event
            defaultLookAndFeel1.LookAndFeel.StyleChanged += new EventHandler(LookAndFeel_StyleChanged);

            // Restore current skin name from registry
            string skinName = string.Empty;
            skinName = Alpha.Util.Registro.GetSetting(Application.ProductName, "Parametros", "Skin", "DevExpress Style");

            // GetSetting returns "DevExpress Style" when no skin was saved. Form skinning and a
            // skin name are applied only when a different skin was stored.
            if (skinName != "DevExpress Style")
            {
                SkinManager.EnableFormSkins();
                UserLookAndFeel.Default.SkinName = skinName;
            }

            gridView1.CustomUnboundColumnData += new CustomColumnDataEventHandler(gridView1_CustomUnboundColumnData);
        }

        public void CambiarEstadoMenu()
        {
            panelControl1.Visible = !panelControl1.Visible;
        }

        private void navBarItem_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            marqueeProgressBarControl1.Visible = true;
            // Pumps pending messages so the marquee bar can show before the synchronous work in
            // seleccionItemNavBar starts.
            Application.DoEvents();
            seleccionItemNavBar(sender, e.Link.Item, e.Link.ToString());
            marqueeProgressBarControl1.Visible = false;
        }
    }
}
