namespace Alpha.Contable.Complementos
{
    partial class frmLiquidacion
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Under mono a closed dialog left to the finalizer would lay out its owner on the
            // finalizer's thread and stop the program: only an explicit Dispose goes on.
            if (disposing)
            {
                base.Dispose(disposing);
            }
        }

        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditCliente = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dateFecha = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditEstado = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtReferencia = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtObservaciones = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditProforma = new DevExpress.XtraEditors.LookUpEdit();
            this.btnAgregar = new DevExpress.XtraEditors.SimpleButton();
            this.btnQuitar = new DevExpress.XtraEditors.SimpleButton();
            this.gridDetalle = new DevExpress.XtraGrid.GridControl();
            this.gridViewDetalle = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnGuardar = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetalle)).BeginInit();
            this.SuspendLayout();
            // 
            // cabecera: cliente, fecha, estado, referencia y observaciones
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(70, 13);
            this.labelControl1.Text = "Cliente:";
            this.lookUpEditCliente.Location = new System.Drawing.Point(90, 12);
            this.lookUpEditCliente.Name = "lookUpEditCliente";
            this.lookUpEditCliente.Properties.DisplayMember = "Nombre";
            this.lookUpEditCliente.Properties.ValueMember = "generadorid";
            this.lookUpEditCliente.Properties.NullText = "";
            this.lookUpEditCliente.Size = new System.Drawing.Size(300, 20);
            this.lookUpEditCliente.EditValueChanged += new System.EventHandler(this.lookUpEditCliente_EditValueChanged);
            this.labelControl2.Location = new System.Drawing.Point(410, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(40, 13);
            this.labelControl2.Text = "Fecha:";
            this.dateFecha.Location = new System.Drawing.Point(460, 12);
            this.dateFecha.Name = "dateFecha";
            this.dateFecha.Size = new System.Drawing.Size(107, 20);
            this.labelControl3.Location = new System.Drawing.Point(12, 43);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(70, 13);
            this.labelControl3.Text = "Estado:";
            this.lookUpEditEstado.Location = new System.Drawing.Point(90, 40);
            this.lookUpEditEstado.Name = "lookUpEditEstado";
            this.lookUpEditEstado.Properties.DisplayMember = "Texto";
            this.lookUpEditEstado.Properties.ValueMember = "Id";
            this.lookUpEditEstado.Properties.NullText = "";
            this.lookUpEditEstado.Size = new System.Drawing.Size(150, 20);
            this.labelControl4.Location = new System.Drawing.Point(260, 43);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 13);
            this.labelControl4.Text = "Referencia:";
            this.txtReferencia.Location = new System.Drawing.Point(330, 40);
            this.txtReferencia.Name = "txtReferencia";
            this.txtReferencia.Size = new System.Drawing.Size(237, 20);
            this.labelControl5.Location = new System.Drawing.Point(12, 71);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(75, 13);
            this.labelControl5.Text = "Observaciones:";
            this.txtObservaciones.Location = new System.Drawing.Point(90, 68);
            this.txtObservaciones.Name = "txtObservaciones";
            this.txtObservaciones.Size = new System.Drawing.Size(477, 40);
            // 
            // proformas de la liquidación
            // 
            this.labelControl6.Location = new System.Drawing.Point(12, 123);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(70, 13);
            this.labelControl6.Text = "Proforma:";
            this.lookUpEditProforma.Location = new System.Drawing.Point(90, 120);
            this.lookUpEditProforma.Name = "lookUpEditProforma";
            this.lookUpEditProforma.Properties.DisplayMember = "N_Comprobante";
            this.lookUpEditProforma.Properties.ValueMember = "Generadorid";
            this.lookUpEditProforma.Properties.NullText = "";
            this.lookUpEditProforma.Size = new System.Drawing.Size(300, 20);
            this.btnAgregar.Location = new System.Drawing.Point(400, 118);
            this.btnAgregar.Name = "btnAgregar";
            this.btnAgregar.Size = new System.Drawing.Size(80, 23);
            this.btnAgregar.Text = "Agregar";
            this.btnAgregar.Click += new System.EventHandler(this.btnAgregar_Click);
            this.btnQuitar.Location = new System.Drawing.Point(487, 118);
            this.btnQuitar.Name = "btnQuitar";
            this.btnQuitar.Size = new System.Drawing.Size(80, 23);
            this.btnQuitar.Text = "Quitar";
            this.btnQuitar.Click += new System.EventHandler(this.btnQuitar_Click);
            this.gridDetalle.Location = new System.Drawing.Point(12, 150);
            this.gridDetalle.MainView = this.gridViewDetalle;
            this.gridDetalle.Name = "gridDetalle";
            this.gridDetalle.Size = new System.Drawing.Size(555, 200);
            this.gridDetalle.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDetalle});
            this.gridViewDetalle.GridControl = this.gridDetalle;
            this.gridViewDetalle.Name = "gridViewDetalle";
            this.gridViewDetalle.OptionsBehavior.Editable = false;
            this.gridViewDetalle.OptionsView.ShowGroupPanel = false;
            // 
            // botones
            // 
            this.btnGuardar.Location = new System.Drawing.Point(12, 360);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(90, 23);
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            this.btnCancelar.Location = new System.Drawing.Point(477, 360);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(90, 23);
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // frmLiquidacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(580, 395);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lookUpEditCliente);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.dateFecha);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.lookUpEditEstado);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.txtReferencia);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.txtObservaciones);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.lookUpEditProforma);
            this.Controls.Add(this.btnAgregar);
            this.Controls.Add(this.btnQuitar);
            this.Controls.Add(this.gridDetalle);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.btnCancelar);
            this.Name = "frmLiquidacion";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Liquidación de Carpetas / Proformas";
            ((System.ComponentModel.ISupportInitialize)(this.gridDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetalle)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditCliente;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit dateFecha;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditEstado;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtReferencia;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.MemoEdit txtObservaciones;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditProforma;
        private DevExpress.XtraEditors.SimpleButton btnAgregar;
        private DevExpress.XtraEditors.SimpleButton btnQuitar;
        private DevExpress.XtraGrid.GridControl gridDetalle;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDetalle;
        private DevExpress.XtraEditors.SimpleButton btnGuardar;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
    }
}
