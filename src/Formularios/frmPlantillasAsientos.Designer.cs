namespace Alpha.Contable.Complementos.Formularios
{
    partial class frmPlantillasAsientos
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.gcPlantillas = new DevExpress.XtraGrid.GridControl();
            this.gvPlantillas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemCuentas = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.panelBotones = new DevExpress.XtraEditors.PanelControl();
            this.btnGuardar = new DevExpress.XtraEditors.SimpleButton();
            this.btnCerrar = new DevExpress.XtraEditors.SimpleButton();
            this.panelBotones.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcPlantillas
            // 
            this.gcPlantillas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPlantillas.MainView = this.gvPlantillas;
            this.gcPlantillas.Name = "gcPlantillas";
            this.gcPlantillas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCuentas});
            this.gcPlantillas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPlantillas});
            // 
            // gvPlantillas
            // 
            this.gvPlantillas.GridControl = this.gcPlantillas;
            this.gvPlantillas.Name = "gvPlantillas";
            this.gvPlantillas.OptionsView.ShowGroupPanel = false;
            // 
            // repositoryItemCuentas
            // 
            this.repositoryItemCuentas.Name = "repositoryItemCuentas";
            // 
            // panelBotones
            // 
            this.panelBotones.Controls.Add(this.btnGuardar);
            this.panelBotones.Controls.Add(this.btnCerrar);
            this.panelBotones.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBotones.Name = "panelBotones";
            this.panelBotones.Size = new System.Drawing.Size(640, 40);
            // 
            // btnGuardar
            // 
            this.btnGuardar.Location = new System.Drawing.Point(450, 8);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(85, 24);
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // btnCerrar
            // 
            this.btnCerrar.Location = new System.Drawing.Point(545, 8);
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.Size = new System.Drawing.Size(85, 24);
            this.btnCerrar.Text = "Cerrar";
            this.btnCerrar.Click += new System.EventHandler(this.btnCerrar_Click);
            // 
            // frmPlantillasAsientos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Controls.Add(this.gcPlantillas);
            this.Controls.Add(this.panelBotones);
            this.Name = "frmPlantillasAsientos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Plantillas de Asientos";
            this.panelBotones.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcPlantillas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPlantillas;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemCuentas;
        private DevExpress.XtraEditors.PanelControl panelBotones;
        private DevExpress.XtraEditors.SimpleButton btnGuardar;
        private DevExpress.XtraEditors.SimpleButton btnCerrar;
    }
}
