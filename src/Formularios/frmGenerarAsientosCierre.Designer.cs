namespace Alpha.Contable.Complementos.Formularios
{
    partial class frmGenerarAsientosCierre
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
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnIngresarDetalle = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.dateEditDesde = new DevExpress.XtraEditors.DateEdit();
            this.dateEditHasta = new DevExpress.XtraEditors.DateEdit();
            this.lookUpEditCuenta = new DevExpress.XtraEditors.LookUpEdit();
            this.lkeAjusteCapital = new DevExpress.XtraEditors.LookUpEdit();
            this.lblCuentaAjusteCapital = new DevExpress.XtraEditors.LabelControl();
            this.btnGenerarAjustes = new DevExpress.XtraEditors.SimpleButton();
            this.bntPapelesTrabajo = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDesde.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDesde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditHasta.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditHasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditCuenta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkeAjusteCapital.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Location = new System.Drawing.Point(12, 13);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(74, 13);
            this.labelControl2.TabIndex = 14;
            this.labelControl2.Text = "Fecha Desde:";
            // 
            // btnIngresarDetalle
            // 
            this.btnIngresarDetalle.Location = new System.Drawing.Point(9, 288);
            this.btnIngresarDetalle.Name = "btnIngresarDetalle";
            this.btnIngresarDetalle.Size = new System.Drawing.Size(222, 38);
            this.btnIngresarDetalle.TabIndex = 13;
            this.btnIngresarDetalle.Text = "Generar Asientos de Cierre y Apertura";
            this.btnIngresarDetalle.Click += new System.EventHandler(this.btnIngresarDetalle_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Location = new System.Drawing.Point(12, 64);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(72, 13);
            this.labelControl1.TabIndex = 14;
            this.labelControl1.Text = "Fecha Hasta:";
            this.labelControl1.Click += new System.EventHandler(this.labelControl1_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Location = new System.Drawing.Point(12, 135);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(173, 13);
            this.labelControl3.TabIndex = 14;
            this.labelControl3.Text = "Cuenta Resultado del Ejercicio:";
            this.labelControl3.Click += new System.EventHandler(this.labelControl1_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(269, 288);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(132, 38);
            this.simpleButton1.TabIndex = 13;
            this.simpleButton1.Text = "Cancelar";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // dateEditDesde
            // 
            this.dateEditDesde.EditValue = null;
            this.dateEditDesde.Location = new System.Drawing.Point(12, 32);
            this.dateEditDesde.Name = "dateEditDesde";
            this.dateEditDesde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDesde.Properties.Mask.EditMask = "";
            this.dateEditDesde.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.dateEditDesde.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.dateEditDesde.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditDesde.Size = new System.Drawing.Size(150, 20);
            this.dateEditDesde.TabIndex = 50;
            // 
            // dateEditHasta
            // 
            this.dateEditHasta.EditValue = null;
            this.dateEditHasta.Location = new System.Drawing.Point(12, 83);
            this.dateEditHasta.Name = "dateEditHasta";
            this.dateEditHasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditHasta.Properties.Mask.EditMask = "";
            this.dateEditHasta.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.dateEditHasta.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.dateEditHasta.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditHasta.Size = new System.Drawing.Size(150, 20);
            this.dateEditHasta.TabIndex = 50;
            // 
            // lookUpEditCuenta
            // 
            this.lookUpEditCuenta.Location = new System.Drawing.Point(12, 154);
            this.lookUpEditCuenta.Name = "lookUpEditCuenta";
            this.lookUpEditCuenta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditCuenta.Properties.NullText = "";
            this.lookUpEditCuenta.Properties.PopupSizeable = false;
            this.lookUpEditCuenta.Size = new System.Drawing.Size(389, 20);
            this.lookUpEditCuenta.TabIndex = 50;
            // 
            // lkeAjusteCapital
            // 
            this.lkeAjusteCapital.Location = new System.Drawing.Point(9, 203);
            this.lkeAjusteCapital.Name = "lkeAjusteCapital";
            this.lkeAjusteCapital.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkeAjusteCapital.Properties.NullText = "";
            this.lkeAjusteCapital.Properties.PopupSizeable = false;
            this.lkeAjusteCapital.Size = new System.Drawing.Size(389, 20);
            this.lkeAjusteCapital.TabIndex = 50;
            // 
            // lblCuentaAjusteCapital
            // 
            this.lblCuentaAjusteCapital.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCuentaAjusteCapital.Location = new System.Drawing.Point(11, 182);
            this.lblCuentaAjusteCapital.Name = "lblCuentaAjusteCapital";
            this.lblCuentaAjusteCapital.Size = new System.Drawing.Size(159, 13);
            this.lblCuentaAjusteCapital.TabIndex = 14;
            this.lblCuentaAjusteCapital.Text = "Cuenta de Ajuste de Capital:";
            this.lblCuentaAjusteCapital.Click += new System.EventHandler(this.labelControl1_Click);
            // 
            // btnGenerarAjustes
            // 
            this.btnGenerarAjustes.Location = new System.Drawing.Point(9, 288);
            this.btnGenerarAjustes.Name = "btnGenerarAjustes";
            this.btnGenerarAjustes.Size = new System.Drawing.Size(222, 38);
            this.btnGenerarAjustes.TabIndex = 13;
            this.btnGenerarAjustes.Text = "Generar Asientos de Ajuste por Inflacion";
            this.btnGenerarAjustes.Click += new System.EventHandler(this.btnGenerarAjustes_Click);
            // 
            // bntPapelesTrabajo
            // 
            this.bntPapelesTrabajo.Location = new System.Drawing.Point(9, 240);
            this.bntPapelesTrabajo.Name = "bntPapelesTrabajo";
            this.bntPapelesTrabajo.Size = new System.Drawing.Size(222, 38);
            this.bntPapelesTrabajo.TabIndex = 13;
            this.bntPapelesTrabajo.Text = "Papeles de Trabajo";
            this.bntPapelesTrabajo.Visible = false;
            this.bntPapelesTrabajo.Click += new System.EventHandler(this.bntPapelesTrabajo_Click);
            // 
            // frmGenerarAsientosCierre
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(419, 338);
            this.Controls.Add(this.lblCuentaAjusteCapital);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.bntPapelesTrabajo);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.btnGenerarAjustes);
            this.Controls.Add(this.btnIngresarDetalle);
            this.Controls.Add(this.dateEditDesde);
            this.Controls.Add(this.dateEditHasta);
            this.Controls.Add(this.lkeAjusteCapital);
            this.Controls.Add(this.lookUpEditCuenta);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGenerarAsientosCierre";
            this.Text = "Generación de Asientos de Cierre";
            this.Load += new System.EventHandler(this.frmGenerarAsientosCierre_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDesde.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDesde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditHasta.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditHasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditCuenta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkeAjusteCapital.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btnIngresarDetalle;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.DateEdit dateEditDesde;
        private DevExpress.XtraEditors.DateEdit dateEditHasta;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditCuenta;
        private DevExpress.XtraEditors.LookUpEdit lkeAjusteCapital;
        private DevExpress.XtraEditors.LabelControl lblCuentaAjusteCapital;
        private DevExpress.XtraEditors.SimpleButton btnGenerarAjustes;
        private DevExpress.XtraEditors.SimpleButton bntPapelesTrabajo;
    }
}
