namespace Alpha.Contable.Complementos
{
    partial class frmRG3685ComprasVentas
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
            this.lblPeriodo = new DevExpress.XtraEditors.LabelControl();
            this.dtePeriodo = new DevExpress.XtraEditors.DateEdit();
            this.lblCarpeta = new DevExpress.XtraEditors.LabelControl();
            this.txtCarpeta = new DevExpress.XtraEditors.TextEdit();
            this.btnExportar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalir = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblPeriodo
            // 
            this.lblPeriodo.Location = new System.Drawing.Point(12, 15);
            this.lblPeriodo.Name = "lblPeriodo";
            this.lblPeriodo.Size = new System.Drawing.Size(80, 13);
            this.lblPeriodo.Text = "Período";
            // 
            // dtePeriodo
            // 
            this.dtePeriodo.Location = new System.Drawing.Point(100, 12);
            this.dtePeriodo.Name = "dtePeriodo";
            this.dtePeriodo.Properties.DisplayFormat.FormatString = "MM/yyyy";
            this.dtePeriodo.Properties.EditFormat.FormatString = "MM/yyyy";
            this.dtePeriodo.Properties.Mask.EditMask = "MM/yyyy";
            this.dtePeriodo.Size = new System.Drawing.Size(100, 20);
            this.dtePeriodo.TabIndex = 0;
            // 
            // lblCarpeta
            // 
            this.lblCarpeta.Location = new System.Drawing.Point(12, 45);
            this.lblCarpeta.Name = "lblCarpeta";
            this.lblCarpeta.Size = new System.Drawing.Size(80, 13);
            this.lblCarpeta.Text = "Carpeta";
            // 
            // txtCarpeta
            // 
            this.txtCarpeta.Location = new System.Drawing.Point(100, 42);
            this.txtCarpeta.Name = "txtCarpeta";
            this.txtCarpeta.Size = new System.Drawing.Size(330, 20);
            this.txtCarpeta.TabIndex = 1;
            // 
            // btnExportar
            // 
            this.btnExportar.Location = new System.Drawing.Point(249, 80);
            this.btnExportar.Name = "btnExportar";
            this.btnExportar.Size = new System.Drawing.Size(90, 23);
            this.btnExportar.TabIndex = 2;
            this.btnExportar.Text = "Exportar";
            this.btnExportar.Click += new System.EventHandler(this.btnExportar_Click);
            // 
            // btnSalir
            // 
            this.btnSalir.Location = new System.Drawing.Point(345, 80);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(85, 23);
            this.btnSalir.TabIndex = 3;
            this.btnSalir.Text = "Salir";
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // frmRG3685ComprasVentas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(442, 115);
            this.Controls.Add(this.btnSalir);
            this.Controls.Add(this.btnExportar);
            this.Controls.Add(this.txtCarpeta);
            this.Controls.Add(this.lblCarpeta);
            this.Controls.Add(this.dtePeriodo);
            this.Controls.Add(this.lblPeriodo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRG3685ComprasVentas";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Exportacion Compras y Ventas RG 3685";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected DevExpress.XtraEditors.LabelControl lblPeriodo;
        protected DevExpress.XtraEditors.DateEdit dtePeriodo;
        protected DevExpress.XtraEditors.LabelControl lblCarpeta;
        protected DevExpress.XtraEditors.TextEdit txtCarpeta;
        protected DevExpress.XtraEditors.SimpleButton btnExportar;
        protected DevExpress.XtraEditors.SimpleButton btnSalir;
    }
}
