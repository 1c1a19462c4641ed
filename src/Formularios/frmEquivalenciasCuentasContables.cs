/*
 * Builds a window with a ribbon across the top and a read-only grid below it. The constructor
 * calls InitializeComponent, which creates every control, sets its properties between BeginInit
 * and EndInit calls, and hooks up the Load handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

namespace Alpha.Contable.Complementos.Formularios
{
    public class frmEquivalenciasCuentasContables : Form
    {
        #region constructor
        public frmEquivalenciasCuentasContables()
        {
            // Every field stays null until this call, so any setup that uses the controls must
            // come after it.
            InitializeComponent();
        }
        #endregion

        #region metodos

        private void frmEquivalenciasCuentasContables_Load(object sender, EventArgs e)
        {
            
        }

        #endregion

      
        #region codigo generado de componentes
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTrackBar repositoryItemTrackBar1;
        /// <summary>
        /// Shows a segmented bar with a title instead of a percentage, scaled from 0 to a Maximum
        /// of 30.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpEquivalencias;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rPGEquivalenciasImprimir;
        private DevExpress.XtraBars.BarButtonItem bbiVistaPrevia;
        private DevExpress.XtraBars.BarButtonItem bbiExportar;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpMigrarCuentas;
        private DevExpress.XtraBars.BarButtonItem bbiProcesarCuentas;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        /// <summary>
        /// This is the ribbon's LargeImages, so each button's LargeImageIndex points to one of
        /// these 17 slots. For example, index 16 is the image stored under the key "xls
        /// salvar.png".
        /// </summary>
        private DevExpress.Utils.ImageCollection imageCollection2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        /// <summary>
        /// Owns both image collections, so disposing it releases them too.
        /// </summary>
        private IContainer components = null;
        #region para limpiar los recursos

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not when the finalizer
            // runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
        /// <summary>
        /// MaxItemId 11 sits above the highest item Id, 10, so items added later get unique ids.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEquivalenciasCuentasContables));
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            repositoryItemTrackBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemTrackBar();
            repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            bbiVistaPrevia = new DevExpress.XtraBars.BarButtonItem();
            bbiExportar = new DevExpress.XtraBars.BarButtonItem();
            bbiProcesarCuentas = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            imageCollection2 = new DevExpress.Utils.ImageCollection(components);
            rpMigrarCuentas = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            rpEquivalencias = new DevExpress.XtraBars.Ribbon.RibbonPage();
            rPGEquivalenciasImprimir = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            imageCollection1 = new DevExpress.Utils.ImageCollection(components);
            ((ISupportInitialize)gridControl1).BeginInit();
            ((ISupportInitialize)gridView1).BeginInit();
            ((ISupportInitialize)repositoryItemCheckEdit1).BeginInit();
            ((ISupportInitialize)repositoryItemTrackBar1).BeginInit();
            ((ISupportInitialize)repositoryItemProgressBar1).BeginInit();
            ((ISupportInitialize)repositoryItemTextEdit1).BeginInit();
            ((ISupportInitialize)ribbonControl1).BeginInit();
            ((ISupportInitialize)imageCollection2).BeginInit();
            ((ISupportInitialize)imageCollection1).BeginInit();
            SuspendLayout();
            // 
            // gridControl1
            // 
            gridControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gridControl1.Location = new System.Drawing.Point(0, 140);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemCheckEdit1, repositoryItemTrackBar1, repositoryItemProgressBar1, repositoryItemTextEdit1 });
            gridControl1.Size = new System.Drawing.Size(911, 417);
            gridControl1.TabIndex = 3;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // repositoryItemCheckEdit1
            // 
            repositoryItemCheckEdit1.AutoHeight = false;
            repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // repositoryItemTrackBar1
            // 
            repositoryItemTrackBar1.Name = "repositoryItemTrackBar1";
            // 
            // repositoryItemProgressBar1
            // 
            repositoryItemProgressBar1.Maximum = 30;
            repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            repositoryItemProgressBar1.PercentView = false;
            repositoryItemProgressBar1.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Broken;
            repositoryItemProgressBar1.ShowTitle = true;
            // 
            // repositoryItemTextEdit1
            // 
            repositoryItemTextEdit1.AutoHeight = false;
            repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // ribbonControl1
            // 
            ribbonControl1.AllowMinimizeRibbon = false;
            ribbonControl1.AllowTrimPageText = false;
            ribbonControl1.ApplicationButtonText = null;
            ribbonControl1.ExpandCollapseItem.Id = 0;
            ribbonControl1.ExpandCollapseItem.Name = "";
            ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { ribbonControl1.ExpandCollapseItem, bbiVistaPrevia, bbiExportar, bbiProcesarCuentas, barButtonItem1, barButtonItem2, barButtonItem3, barButtonItem4, barButtonItem5, barButtonItem6 });
            ribbonControl1.LargeImages = imageCollection2;
            ribbonControl1.Location = new System.Drawing.Point(0, 0);
            ribbonControl1.MaxItemId = 11;
            ribbonControl1.Name = "ribbonControl1";
            ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { rpMigrarCuentas, rpEquivalencias });
            ribbonControl1.SelectedPage = rpEquivalencias;
            ribbonControl1.ShowToolbarCustomizeItem = false;
            ribbonControl1.Size = new System.Drawing.Size(911, 118);
            ribbonControl1.Toolbar.ShowCustomizeItem = false;
            ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // bbiVistaPrevia
            // 
            bbiVistaPrevia.Caption = "Vista Previa";
            bbiVistaPrevia.Id = 2;
            bbiVistaPrevia.LargeImageIndex = 2;
            bbiVistaPrevia.Name = "bbiVistaPrevia";
            // 
            // bbiExportar
            // 
            bbiExportar.Caption = "Exporar Items";
            bbiExportar.Id = 3;
            bbiExportar.LargeImageIndex = 3;
            bbiExportar.Name = "bbiExportar";
            // 
            // bbiProcesarCuentas
            // 
            bbiProcesarCuentas.Caption = "Procesar Cuentas";
            bbiProcesarCuentas.Id = 4;
            bbiProcesarCuentas.LargeImageIndex = 0;
            bbiProcesarCuentas.Name = "bbiProcesarCuentas";
            // 
            // barButtonItem1
            // 
            barButtonItem1.Caption = "barButtonItem1";
            barButtonItem1.Id = 5;
            barButtonItem1.LargeImageIndex = 2;
            barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            barButtonItem2.Caption = "barButtonItem2";
            barButtonItem2.Id = 6;
            barButtonItem2.LargeImageIndex = 6;
            barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonItem3
            // 
            barButtonItem3.Caption = "barButtonItem3";
            barButtonItem3.Id = 7;
            barButtonItem3.LargeImageIndex = 15;
            barButtonItem3.Name = "barButtonItem3";
            // 
            // barButtonItem4
            // 
            barButtonItem4.Caption = "barButtonItem4";
            barButtonItem4.Id = 8;
            barButtonItem4.LargeImageIndex = 12;
            barButtonItem4.Name = "barButtonItem4";
            // 
            // barButtonItem5
            // 
            barButtonItem5.Caption = "barButtonItem5";
            barButtonItem5.Id = 9;
            barButtonItem5.LargeImageIndex = 13;
            barButtonItem5.Name = "barButtonItem5";
            // 
            // barButtonItem6
            // 
            barButtonItem6.Caption = "barButtonItem6";
            barButtonItem6.Id = 10;
            barButtonItem6.LargeImageIndex = 16;
            barButtonItem6.Name = "barButtonItem6";
            // 
            // imageCollection2
            // 
            imageCollection2.ImageSize = new System.Drawing.Size(32, 32);
            imageCollection2.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("imageCollection2.ImageStream");
            imageCollection2.Images.SetKeyName(0, "align.png");
            imageCollection2.Images.SetKeyName(1, "align_trp.png");
            imageCollection2.Images.SetKeyName(2, "borrar.png");
            imageCollection2.Images.SetKeyName(3, "casa.png");
            imageCollection2.Images.SetKeyName(4, "close.png");
            imageCollection2.Images.SetKeyName(5, "Copiar.png");
            imageCollection2.Images.SetKeyName(6, "dbase.png");
            imageCollection2.Images.SetKeyName(7, "dbase_trp.png");
            imageCollection2.Images.SetKeyName(8, "filtros.png");
            imageCollection2.Images.SetKeyName(9, "find.png");
            imageCollection2.Images.SetKeyName(10, "goma.png");
            imageCollection2.Images.SetKeyName(11, "herramienta grilla.png");
            imageCollection2.Images.SetKeyName(12, "pegar.png");
            imageCollection2.Images.SetKeyName(13, "Procesar o algo asi.png");
            imageCollection2.Images.SetKeyName(14, "refrescar.png");
            imageCollection2.Images.SetKeyName(15, "salvar.png");
            imageCollection2.Images.SetKeyName(16, "xls salvar.png");
            // 
            // rpMigrarCuentas
            // 
            rpMigrarCuentas.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonPageGroup1 });
            rpMigrarCuentas.Name = "rpMigrarCuentas";
            rpMigrarCuentas.Text = "Migracion de Cuentas";
            // 
            // ribbonPageGroup1
            // 
            ribbonPageGroup1.ItemLinks.Add(bbiProcesarCuentas);
            ribbonPageGroup1.Name = "ribbonPageGroup1";
            ribbonPageGroup1.Text = "ribbonPageGroup1";
            // 
            // rpEquivalencias
            // 
            rpEquivalencias.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { rPGEquivalenciasImprimir });
            rpEquivalencias.Name = "rpEquivalencias";
            rpEquivalencias.Text = "Equivalencias ";
            // 
            // rPGEquivalenciasImprimir
            // 
            rPGEquivalenciasImprimir.ItemLinks.Add(bbiVistaPrevia);
            rPGEquivalenciasImprimir.ItemLinks.Add(bbiExportar);
            rPGEquivalenciasImprimir.ItemLinks.Add(barButtonItem1);
            rPGEquivalenciasImprimir.ItemLinks.Add(barButtonItem2);
            rPGEquivalenciasImprimir.ItemLinks.Add(barButtonItem3);
            rPGEquivalenciasImprimir.ItemLinks.Add(barButtonItem4);
            rPGEquivalenciasImprimir.ItemLinks.Add(barButtonItem5);
            rPGEquivalenciasImprimir.ItemLinks.Add(barButtonItem6);
            rPGEquivalenciasImprimir.Name = "rPGEquivalenciasImprimir";
            rPGEquivalenciasImprimir.Text = "Imprimir y Exportar";
            // 
            // imageCollection1
            // 
            imageCollection1.ImageSize = new System.Drawing.Size(32, 32);
            imageCollection1.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("imageCollection1.ImageStream");
            imageCollection1.Images.SetKeyName(0, "AddToLibrary_32x32.png");
            imageCollection1.Images.SetKeyName(1, "Edit_32x32.png");
            imageCollection1.Images.SetKeyName(2, "Remove_32x32.png");
            imageCollection1.Images.SetKeyName(3, "GenerateData_32x32.png");
            imageCollection1.Images.SetKeyName(4, "Back_32x32.png");
            imageCollection1.Images.SetKeyName(5, "Forward_32x32.png");
            imageCollection1.Images.SetKeyName(6, "Export_32x32.png");
            imageCollection1.Images.SetKeyName(7, "Print_32x32.png");
            imageCollection1.Images.SetKeyName(8, "Close_32x32.png");
            imageCollection1.Images.SetKeyName(9, "Preview_32x32.png");
            imageCollection1.Images.SetKeyName(10, "CloseDetails_32x32.png");
            imageCollection1.Images.SetKeyName(12, "SaveAndClose_32x32.png");
            imageCollection1.Images.SetKeyName(13, "save-as-32x32.png");
            imageCollection1.Images.SetKeyName(14, "close-32x32.png");
            imageCollection1.Images.SetKeyName(15, "dot-chart.png");
            imageCollection1.Images.SetKeyName(16, "data_into.png");
            imageCollection1.Images.SetKeyName(17, "arbol.png");
            imageCollection1.Images.SetKeyName(18, "new.png");
            imageCollection1.Images.SetKeyName(19, "nuevo_grupo.png");
            imageCollection1.Images.SetKeyName(20, "nuevo_boton.png");
            imageCollection1.Images.SetKeyName(21, "rigth.png");
            imageCollection1.Images.SetKeyName(22, "up.png");
            imageCollection1.Images.SetKeyName(23, "down.png");
            imageCollection1.Images.SetKeyName(24, "left.png");
            imageCollection1.Images.SetKeyName(25, "close.png");
            imageCollection1.Images.SetKeyName(26, "nuevos_botones.png");
            // 
            // frmEquivalenciasCuentasContables
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(911, 558);
            Controls.Add(ribbonControl1);
            Controls.Add(gridControl1);
            Name = "frmEquivalenciasCuentasContables";
            Text = "Equivalencias de Cuentas Contables";
            Load += new EventHandler(frmEquivalenciasCuentasContables_Load);
            ((ISupportInitialize)gridControl1).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ((ISupportInitialize)repositoryItemCheckEdit1).EndInit();
            ((ISupportInitialize)repositoryItemTrackBar1).EndInit();
            ((ISupportInitialize)repositoryItemProgressBar1).EndInit();
            ((ISupportInitialize)repositoryItemTextEdit1).EndInit();
            ((ISupportInitialize)ribbonControl1).EndInit();
            ((ISupportInitialize)imageCollection2).EndInit();
            ((ISupportInitialize)imageCollection1).EndInit();
            ResumeLayout(false);
        }


        #endregion

    }
}
