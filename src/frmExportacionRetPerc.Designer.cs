namespace Alpha.Contable.Complementos
{
    partial class frmExportacionRetPerc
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
            this.lblRegimenRetencionIVA = new DevExpress.XtraEditors.LabelControl();
            this.txtRegimenRetencionIVA = new DevExpress.XtraEditors.TextEdit();
            this.lblRegimenPercepcionIVA = new DevExpress.XtraEditors.LabelControl();
            this.txtRegimenPercepcionIVA = new DevExpress.XtraEditors.TextEdit();
            this.btnSicore = new DevExpress.XtraEditors.SimpleButton();
            this.btnSifere = new DevExpress.XtraEditors.SimpleButton();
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
            // lblRegimenRetencionIVA
            // 
            this.lblRegimenRetencionIVA.Location = new System.Drawing.Point(12, 75);
            this.lblRegimenRetencionIVA.Name = "lblRegimenRetencionIVA";
            this.lblRegimenRetencionIVA.Size = new System.Drawing.Size(150, 13);
            this.lblRegimenRetencionIVA.Text = "Régimen Retenciones IVA";
            // 
            // txtRegimenRetencionIVA
            // 
            this.txtRegimenRetencionIVA.Location = new System.Drawing.Point(170, 72);
            this.txtRegimenRetencionIVA.Name = "txtRegimenRetencionIVA";
            this.txtRegimenRetencionIVA.Size = new System.Drawing.Size(60, 20);
            this.txtRegimenRetencionIVA.TabIndex = 2;
            // 
            // lblRegimenPercepcionIVA
            // 
            this.lblRegimenPercepcionIVA.Location = new System.Drawing.Point(12, 105);
            this.lblRegimenPercepcionIVA.Name = "lblRegimenPercepcionIVA";
            this.lblRegimenPercepcionIVA.Size = new System.Drawing.Size(150, 13);
            this.lblRegimenPercepcionIVA.Text = "Régimen Percepciones IVA";
            // 
            // txtRegimenPercepcionIVA
            // 
            this.txtRegimenPercepcionIVA.Location = new System.Drawing.Point(170, 102);
            this.txtRegimenPercepcionIVA.Name = "txtRegimenPercepcionIVA";
            this.txtRegimenPercepcionIVA.Size = new System.Drawing.Size(60, 20);
            this.txtRegimenPercepcionIVA.TabIndex = 3;
            // 
            // btnSicore
            // 
            this.btnSicore.Location = new System.Drawing.Point(130, 140);
            this.btnSicore.Name = "btnSicore";
            this.btnSicore.Size = new System.Drawing.Size(100, 23);
            this.btnSicore.TabIndex = 4;
            this.btnSicore.Text = "Exportar SICORE";
            this.btnSicore.Click += new System.EventHandler(this.btnSicore_Click);
            // 
            // btnSifere
            // 
            this.btnSifere.Location = new System.Drawing.Point(239, 140);
            this.btnSifere.Name = "btnSifere";
            this.btnSifere.Size = new System.Drawing.Size(100, 23);
            this.btnSifere.TabIndex = 5;
            this.btnSifere.Text = "Exportar SIFERE";
            this.btnSifere.Click += new System.EventHandler(this.btnSifere_Click);
            // 
            // btnSalir
            // 
            this.btnSalir.Location = new System.Drawing.Point(345, 140);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(85, 23);
            this.btnSalir.TabIndex = 6;
            this.btnSalir.Text = "Salir";
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // frmExportacionRetPerc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(442, 175);
            this.Controls.Add(this.btnSalir);
            this.Controls.Add(this.btnSifere);
            this.Controls.Add(this.btnSicore);
            this.Controls.Add(this.txtRegimenPercepcionIVA);
            this.Controls.Add(this.lblRegimenPercepcionIVA);
            this.Controls.Add(this.txtRegimenRetencionIVA);
            this.Controls.Add(this.lblRegimenRetencionIVA);
            this.Controls.Add(this.txtCarpeta);
            this.Controls.Add(this.lblCarpeta);
            this.Controls.Add(this.dtePeriodo);
            this.Controls.Add(this.lblPeriodo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmExportacionRetPerc";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Exportacion Sicore - Sifere";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl lblPeriodo;
        private DevExpress.XtraEditors.DateEdit dtePeriodo;
        private DevExpress.XtraEditors.LabelControl lblCarpeta;
        private DevExpress.XtraEditors.TextEdit txtCarpeta;
        private DevExpress.XtraEditors.LabelControl lblRegimenRetencionIVA;
        private DevExpress.XtraEditors.TextEdit txtRegimenRetencionIVA;
        private DevExpress.XtraEditors.LabelControl lblRegimenPercepcionIVA;
        private DevExpress.XtraEditors.TextEdit txtRegimenPercepcionIVA;
        private DevExpress.XtraEditors.SimpleButton btnSicore;
        private DevExpress.XtraEditors.SimpleButton btnSifere;
        private DevExpress.XtraEditors.SimpleButton btnSalir;
    }
}
