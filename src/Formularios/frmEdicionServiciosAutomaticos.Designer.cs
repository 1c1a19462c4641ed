namespace Alpha.Contable.Complementos.Formularios
{
    partial class frmEdicionServiciosAutomaticos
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
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.lookUpServicio = new DevExpress.XtraEditors.LookUpEdit();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.lookUpModelo = new DevExpress.XtraEditors.LookUpEdit();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.comboBase = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.txtRangInferior = new DevExpress.XtraEditors.TextEdit();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.txtRangSuperior = new DevExpress.XtraEditors.TextEdit();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.txtPorcentaje = new DevExpress.XtraEditors.TextEdit();
            this.label7 = new DevExpress.XtraEditors.LabelControl();
            this.txtPrecioMinimo = new DevExpress.XtraEditors.TextEdit();
            this.label8 = new DevExpress.XtraEditors.LabelControl();
            this.lookUpMoneda = new DevExpress.XtraEditors.LookUpEdit();
            this.label9 = new DevExpress.XtraEditors.LabelControl();
            this.comboTipoCambio = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label10 = new DevExpress.XtraEditors.LabelControl();
            this.txtOrden = new DevExpress.XtraEditors.TextEdit();
            this.label11 = new DevExpress.XtraEditors.LabelControl();
            this.dateDesde = new DevExpress.XtraEditors.DateEdit();
            this.label12 = new DevExpress.XtraEditors.LabelControl();
            this.dateHasta = new DevExpress.XtraEditors.DateEdit();
            this.cmdAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.cmdEliminar = new DevExpress.XtraEditors.SimpleButton();
            this.cmdCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lookUpServicio
            // 
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(125, 13);
            this.label1.Text = "Servicio";
            this.lookUpServicio.Location = new System.Drawing.Point(140, 12);
            this.lookUpServicio.Name = "lookUpServicio";
            this.lookUpServicio.Size = new System.Drawing.Size(260, 20);
            this.lookUpServicio.TabIndex = 0;
            this.lookUpServicio.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Servicio", "Servicio")});
            this.lookUpServicio.Properties.DisplayMember = "Servicio";
            this.lookUpServicio.Properties.ValueMember = "Generadorid";
            this.lookUpServicio.Properties.NullText = "";
            // 
            // lookUpModelo
            // 
            this.label2.Location = new System.Drawing.Point(12, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(125, 13);
            this.label2.Text = "Modelo de Operación";
            this.lookUpModelo.Location = new System.Drawing.Point(140, 40);
            this.lookUpModelo.Name = "lookUpModelo";
            this.lookUpModelo.Size = new System.Drawing.Size(260, 20);
            this.lookUpModelo.TabIndex = 1;
            this.lookUpModelo.Properties.DisplayMember = "ModeloOperacion";
            this.lookUpModelo.Properties.ValueMember = "Generadorid";
            this.lookUpModelo.Properties.NullText = "";
            // 
            // comboBase
            // 
            this.label3.Location = new System.Drawing.Point(12, 71);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(125, 13);
            this.label3.Text = "Base de Cálculo";
            this.comboBase.Location = new System.Drawing.Point(140, 68);
            this.comboBase.Name = "comboBase";
            this.comboBase.Size = new System.Drawing.Size(260, 20);
            this.comboBase.TabIndex = 2;
            this.comboBase.Properties.Items.AddRange(new object[] {
            "FOB",
            "CIF",
            "Peso",
            "Cantidad"});
            this.comboBase.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // txtRangInferior
            // 
            this.label4.Location = new System.Drawing.Point(12, 99);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(125, 13);
            this.label4.Text = "Rango Inferior";
            this.txtRangInferior.Location = new System.Drawing.Point(140, 96);
            this.txtRangInferior.Name = "txtRangInferior";
            this.txtRangInferior.Size = new System.Drawing.Size(260, 20);
            this.txtRangInferior.TabIndex = 3;
            this.txtRangInferior.EditValue = 0m;
            // 
            // txtRangSuperior
            // 
            this.label5.Location = new System.Drawing.Point(12, 127);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(125, 13);
            this.label5.Text = "Rango Superior";
            this.txtRangSuperior.Location = new System.Drawing.Point(140, 124);
            this.txtRangSuperior.Name = "txtRangSuperior";
            this.txtRangSuperior.Size = new System.Drawing.Size(260, 20);
            this.txtRangSuperior.TabIndex = 4;
            this.txtRangSuperior.EditValue = 0m;
            // 
            // txtPorcentaje
            // 
            this.label6.Location = new System.Drawing.Point(12, 155);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(125, 13);
            this.label6.Text = "Porcentaje";
            this.txtPorcentaje.Location = new System.Drawing.Point(140, 152);
            this.txtPorcentaje.Name = "txtPorcentaje";
            this.txtPorcentaje.Size = new System.Drawing.Size(260, 20);
            this.txtPorcentaje.TabIndex = 5;
            this.txtPorcentaje.EditValue = 0m;
            // 
            // txtPrecioMinimo
            // 
            this.label7.Location = new System.Drawing.Point(12, 183);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(125, 13);
            this.label7.Text = "Precio Mínimo";
            this.txtPrecioMinimo.Location = new System.Drawing.Point(140, 180);
            this.txtPrecioMinimo.Name = "txtPrecioMinimo";
            this.txtPrecioMinimo.Size = new System.Drawing.Size(260, 20);
            this.txtPrecioMinimo.TabIndex = 6;
            this.txtPrecioMinimo.EditValue = 0m;
            // 
            // lookUpMoneda
            // 
            this.label8.Location = new System.Drawing.Point(12, 211);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(125, 13);
            this.label8.Text = "Moneda";
            this.lookUpMoneda.Location = new System.Drawing.Point(140, 208);
            this.lookUpMoneda.Name = "lookUpMoneda";
            this.lookUpMoneda.Size = new System.Drawing.Size(260, 20);
            this.lookUpMoneda.TabIndex = 7;
            this.lookUpMoneda.Properties.DisplayMember = "Moneda";
            this.lookUpMoneda.Properties.ValueMember = "Generadorid";
            this.lookUpMoneda.Properties.NullText = "";
            // 
            // comboTipoCambio
            // 
            this.label9.Location = new System.Drawing.Point(12, 239);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(125, 13);
            this.label9.Text = "Tipo de Cambio";
            this.comboTipoCambio.Location = new System.Drawing.Point(140, 236);
            this.comboTipoCambio.Name = "comboTipoCambio";
            this.comboTipoCambio.Size = new System.Drawing.Size(260, 20);
            this.comboTipoCambio.TabIndex = 8;
            this.comboTipoCambio.Properties.Items.AddRange(new object[] {
            "SIM",
            "Libre"});
            this.comboTipoCambio.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // txtOrden
            // 
            this.label10.Location = new System.Drawing.Point(12, 267);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(125, 13);
            this.label10.Text = "Orden";
            this.txtOrden.Location = new System.Drawing.Point(140, 264);
            this.txtOrden.Name = "txtOrden";
            this.txtOrden.Size = new System.Drawing.Size(260, 20);
            this.txtOrden.TabIndex = 9;
            this.txtOrden.EditValue = 0m;
            // 
            // dateDesde
            // 
            this.label11.Location = new System.Drawing.Point(12, 295);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(125, 13);
            this.label11.Text = "Vigente Desde";
            this.dateDesde.Location = new System.Drawing.Point(140, 292);
            this.dateDesde.Name = "dateDesde";
            this.dateDesde.Size = new System.Drawing.Size(260, 20);
            this.dateDesde.TabIndex = 10;
            // 
            // dateHasta
            // 
            this.label12.Location = new System.Drawing.Point(12, 323);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(125, 13);
            this.label12.Text = "Vigente Hasta";
            this.dateHasta.Location = new System.Drawing.Point(140, 320);
            this.dateHasta.Name = "dateHasta";
            this.dateHasta.Size = new System.Drawing.Size(260, 20);
            this.dateHasta.TabIndex = 11;
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Location = new System.Drawing.Point(12, 356);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(100, 23);
            this.cmdAceptar.Text = "Aceptar";
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            // 
            // cmdEliminar
            // 
            this.cmdEliminar.Location = new System.Drawing.Point(118, 356);
            this.cmdEliminar.Name = "cmdEliminar";
            this.cmdEliminar.Size = new System.Drawing.Size(100, 23);
            this.cmdEliminar.Text = "Eliminar";
            this.cmdEliminar.Click += new System.EventHandler(this.cmdEliminar_Click);
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.Location = new System.Drawing.Point(224, 356);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(100, 23);
            this.cmdCancelar.Text = "Cancelar";
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // frmEdicionServiciosAutomaticos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(414, 391);
            this.Controls.Add(this.cmdCancelar);
            this.Controls.Add(this.cmdEliminar);
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.dateHasta);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.dateDesde);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtOrden);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.comboTipoCambio);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.lookUpMoneda);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtPrecioMinimo);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtPorcentaje);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtRangSuperior);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtRangInferior);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.comboBase);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lookUpModelo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lookUpServicio);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEdicionServiciosAutomaticos";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.frmEdicionServiciosAutomaticos_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LookUpEdit lookUpServicio;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LookUpEdit lookUpModelo;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.ComboBoxEdit comboBase;
        private DevExpress.XtraEditors.LabelControl label4;
        private DevExpress.XtraEditors.TextEdit txtRangInferior;
        private DevExpress.XtraEditors.LabelControl label5;
        private DevExpress.XtraEditors.TextEdit txtRangSuperior;
        private DevExpress.XtraEditors.LabelControl label6;
        private DevExpress.XtraEditors.TextEdit txtPorcentaje;
        private DevExpress.XtraEditors.LabelControl label7;
        private DevExpress.XtraEditors.TextEdit txtPrecioMinimo;
        private DevExpress.XtraEditors.LabelControl label8;
        private DevExpress.XtraEditors.LookUpEdit lookUpMoneda;
        private DevExpress.XtraEditors.LabelControl label9;
        private DevExpress.XtraEditors.ComboBoxEdit comboTipoCambio;
        private DevExpress.XtraEditors.LabelControl label10;
        private DevExpress.XtraEditors.TextEdit txtOrden;
        private DevExpress.XtraEditors.LabelControl label11;
        private DevExpress.XtraEditors.DateEdit dateDesde;
        private DevExpress.XtraEditors.LabelControl label12;
        private DevExpress.XtraEditors.DateEdit dateHasta;
        private DevExpress.XtraEditors.SimpleButton cmdAceptar;
        private DevExpress.XtraEditors.SimpleButton cmdEliminar;
        private DevExpress.XtraEditors.SimpleButton cmdCancelar;
    }
}
