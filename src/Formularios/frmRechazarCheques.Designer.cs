namespace Alpha.Contable.Complementos.Formularios
{
    partial class frmRechazarCheques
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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lookUpBanco = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtNumero = new DevExpress.XtraEditors.TextEdit();
            this.checkDeshacerCobros = new DevExpress.XtraEditors.CheckEdit();
            this.checkGenerarDebito = new DevExpress.XtraEditors.CheckEdit();
            this.btnAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 18);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Banco";
            // 
            // lookUpBanco
            // 
            this.lookUpBanco.Location = new System.Drawing.Point(120, 15);
            this.lookUpBanco.Name = "lookUpBanco";
            this.lookUpBanco.Size = new System.Drawing.Size(220, 20);
            this.lookUpBanco.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(15, 48);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Número de cheque";
            // 
            // txtNumero
            // 
            this.txtNumero.Location = new System.Drawing.Point(120, 45);
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.Size = new System.Drawing.Size(220, 20);
            this.txtNumero.TabIndex = 1;
            // 
            // checkDeshacerCobros
            // 
            this.checkDeshacerCobros.Location = new System.Drawing.Point(15, 78);
            this.checkDeshacerCobros.Name = "checkDeshacerCobros";
            this.checkDeshacerCobros.Size = new System.Drawing.Size(325, 20);
            this.checkDeshacerCobros.TabIndex = 2;
            this.checkDeshacerCobros.Text = "Deshacer los cobros que pagó el cheque";
            // 
            // checkGenerarDebito
            // 
            this.checkGenerarDebito.Checked = true;
            this.checkGenerarDebito.Location = new System.Drawing.Point(15, 103);
            this.checkGenerarDebito.Name = "checkGenerarDebito";
            this.checkGenerarDebito.Size = new System.Drawing.Size(325, 20);
            this.checkGenerarDebito.TabIndex = 3;
            this.checkGenerarDebito.Text = "Debitar el cheque en la cuenta corriente del cliente";
            // 
            // btnAceptar
            // 
            this.btnAceptar.Location = new System.Drawing.Point(170, 135);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(80, 24);
            this.btnAceptar.TabIndex = 4;
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(260, 135);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(80, 24);
            this.btnCancelar.TabIndex = 5;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // frmRechazarCheques
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 175);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lookUpBanco);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txtNumero);
            this.Controls.Add(this.checkDeshacerCobros);
            this.Controls.Add(this.checkGenerarDebito);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.btnCancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRechazarCheques";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Rechazar o Devolver Cheques";
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LookUpEdit lookUpBanco;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtNumero;
        private DevExpress.XtraEditors.CheckEdit checkDeshacerCobros;
        private DevExpress.XtraEditors.CheckEdit checkGenerarDebito;
        private DevExpress.XtraEditors.SimpleButton btnAceptar;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
    }
}
