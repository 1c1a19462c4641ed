namespace Alpha.Contable.Complementos
{
    partial class frmBackup
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblDescripcion = new DevExpress.XtraEditors.LabelControl();
            this.sbBackup = new DevExpress.XtraEditors.SimpleButton();
            this.lblResultado = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.Location = new System.Drawing.Point(12, 15);
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Size = new System.Drawing.Size(400, 13);
            this.lblDescripcion.Text = "Se realizará una copia de seguridad de la base contable en el servidor.";
            // 
            // sbBackup
            // 
            this.sbBackup.Location = new System.Drawing.Point(12, 40);
            this.sbBackup.Name = "sbBackup";
            this.sbBackup.Size = new System.Drawing.Size(130, 30);
            this.sbBackup.Text = "Realizar Backup";
            this.sbBackup.Click += new System.EventHandler(this.sbBackup_Click);
            // 
            // lblResultado
            // 
            this.lblResultado.Location = new System.Drawing.Point(12, 85);
            this.lblResultado.Name = "lblResultado";
            this.lblResultado.Size = new System.Drawing.Size(400, 13);
            // 
            // frmBackup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 112);
            this.Controls.Add(this.lblDescripcion);
            this.Controls.Add(this.sbBackup);
            this.Controls.Add(this.lblResultado);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBackup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Backup de la Base Contable";
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblDescripcion;
        private DevExpress.XtraEditors.SimpleButton sbBackup;
        private DevExpress.XtraEditors.LabelControl lblResultado;
    }
}
