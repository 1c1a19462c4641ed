namespace Alpha.Contable.Complementos
{
    partial class frmCopiarDatosFactura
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

        private void InitializeComponent()
        {
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.checkDatosSim = new DevExpress.XtraEditors.CheckEdit();
            this.checkDetalle = new DevExpress.XtraEditors.CheckEdit();
            this.checkObservaciones = new DevExpress.XtraEditors.CheckEdit();
            this.cmdAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.cmdCancelar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(700, 300);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // checkDatosSim
            // 
            this.checkDatosSim.Checked = true;
            this.checkDatosSim.Location = new System.Drawing.Point(12, 308);
            this.checkDatosSim.Name = "checkDatosSim";
            this.checkDatosSim.Properties.Caption = "Copiar datos SIM (leyendas)";
            this.checkDatosSim.Size = new System.Drawing.Size(200, 20);
            this.checkDatosSim.TabIndex = 1;
            // 
            // checkDetalle
            // 
            this.checkDetalle.Checked = true;
            this.checkDetalle.Location = new System.Drawing.Point(220, 308);
            this.checkDetalle.Name = "checkDetalle";
            this.checkDetalle.Properties.Caption = "Copiar detalle";
            this.checkDetalle.Size = new System.Drawing.Size(150, 20);
            this.checkDetalle.TabIndex = 2;
            // 
            // checkObservaciones
            // 
            this.checkObservaciones.Checked = true;
            this.checkObservaciones.Location = new System.Drawing.Point(380, 308);
            this.checkObservaciones.Name = "checkObservaciones";
            this.checkObservaciones.Properties.Caption = "Copiar observaciones";
            this.checkObservaciones.Size = new System.Drawing.Size(170, 20);
            this.checkObservaciones.TabIndex = 3;
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Location = new System.Drawing.Point(532, 336);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(75, 23);
            this.cmdAceptar.TabIndex = 4;
            this.cmdAceptar.Text = "Aceptar";
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.Location = new System.Drawing.Point(613, 336);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(75, 23);
            this.cmdCancelar.TabIndex = 5;
            this.cmdCancelar.Text = "Cancelar";
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // frmCopiarDatosFactura
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 368);
            this.Controls.Add(this.cmdCancelar);
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.checkObservaciones);
            this.Controls.Add(this.checkDetalle);
            this.Controls.Add(this.checkDatosSim);
            this.Controls.Add(this.gridControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmCopiarDatosFactura";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Copiar Datos de Factura";
            this.Load += new System.EventHandler(this.frmCopiarDatosFactura_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.CheckEdit checkDatosSim;
        private DevExpress.XtraEditors.CheckEdit checkDetalle;
        private DevExpress.XtraEditors.CheckEdit checkObservaciones;
        private DevExpress.XtraEditors.SimpleButton cmdAceptar;
        private DevExpress.XtraEditors.SimpleButton cmdCancelar;
    }
}
