namespace Alpha.Contable.Complementos
{
    partial class frmAnticiposCuentaYOrden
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
            this.labelTipo = new DevExpress.XtraEditors.LabelControl();
            this.radioTipo = new DevExpress.XtraEditors.RadioGroup();
            this.gridAnticipos = new DevExpress.XtraGrid.GridControl();
            this.gridViewAnticipos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelFacturas = new DevExpress.XtraEditors.LabelControl();
            this.gridFacturas = new DevExpress.XtraGrid.GridControl();
            this.gridViewFacturas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelCliente = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditCliente = new DevExpress.XtraEditors.LookUpEdit();
            this.labelFecha = new DevExpress.XtraEditors.LabelControl();
            this.dateFecha = new DevExpress.XtraEditors.DateEdit();
            this.labelImporte = new DevExpress.XtraEditors.LabelControl();
            this.txtImporte = new DevExpress.XtraEditors.TextEdit();
            this.labelCarpeta = new DevExpress.XtraEditors.LabelControl();
            this.txtCarpeta = new DevExpress.XtraEditors.TextEdit();
            this.labelRefExterna = new DevExpress.XtraEditors.LabelControl();
            this.txtRefExterna = new DevExpress.XtraEditors.TextEdit();
            this.cmdNuevo = new DevExpress.XtraEditors.SimpleButton();
            this.cmdGuardar = new DevExpress.XtraEditors.SimpleButton();
            this.cmdEliminar = new DevExpress.XtraEditors.SimpleButton();
            this.cmdCerrar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.radioTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAnticipos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAnticipos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridFacturas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFacturas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImporte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarpeta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRefExterna.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelTipo
            // 
            this.labelTipo.Location = new System.Drawing.Point(12, 17);
            this.labelTipo.Name = "labelTipo";
            this.labelTipo.Size = new System.Drawing.Size(40, 13);
            this.labelTipo.Text = "Tipo:";
            // 
            // radioTipo
            // 
            this.radioTipo.Location = new System.Drawing.Point(70, 9);
            this.radioTipo.Name = "radioTipo";
            this.radioTipo.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "María"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Global"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "ANMAT")});
            this.radioTipo.Size = new System.Drawing.Size(300, 28);
            this.radioTipo.TabIndex = 0;
            this.radioTipo.EditValueChanged += new System.EventHandler(this.radioTipo_EditValueChanged);
            // 
            // gridAnticipos
            // 
            this.gridAnticipos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridAnticipos.Location = new System.Drawing.Point(12, 44);
            this.gridAnticipos.MainView = this.gridViewAnticipos;
            this.gridAnticipos.Name = "gridAnticipos";
            this.gridAnticipos.Size = new System.Drawing.Size(776, 220);
            this.gridAnticipos.TabIndex = 1;
            this.gridAnticipos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAnticipos});
            // 
            // gridViewAnticipos
            // 
            this.gridViewAnticipos.GridControl = this.gridAnticipos;
            this.gridViewAnticipos.Name = "gridViewAnticipos";
            this.gridViewAnticipos.OptionsBehavior.Editable = false;
            this.gridViewAnticipos.OptionsView.ShowGroupPanel = false;
            this.gridViewAnticipos.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewAnticipos_FocusedRowChanged);
            // 
            // labelFacturas
            // 
            this.labelFacturas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelFacturas.Location = new System.Drawing.Point(12, 272);
            this.labelFacturas.Name = "labelFacturas";
            this.labelFacturas.Size = new System.Drawing.Size(300, 13);
            this.labelFacturas.Text = "Facturas que cancelaron el anticipo:";
            // 
            // gridFacturas
            // 
            this.gridFacturas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridFacturas.Location = new System.Drawing.Point(12, 290);
            this.gridFacturas.MainView = this.gridViewFacturas;
            this.gridFacturas.Name = "gridFacturas";
            this.gridFacturas.Size = new System.Drawing.Size(776, 100);
            this.gridFacturas.TabIndex = 2;
            this.gridFacturas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewFacturas});
            // 
            // gridViewFacturas
            // 
            this.gridViewFacturas.GridControl = this.gridFacturas;
            this.gridViewFacturas.Name = "gridViewFacturas";
            this.gridViewFacturas.OptionsBehavior.Editable = false;
            this.gridViewFacturas.OptionsView.ShowGroupPanel = false;
            // 
            // labelCliente
            // 
            this.labelCliente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelCliente.Location = new System.Drawing.Point(12, 403);
            this.labelCliente.Name = "labelCliente";
            this.labelCliente.Size = new System.Drawing.Size(60, 13);
            this.labelCliente.Text = "Cliente:";
            // 
            // lookUpEditCliente
            // 
            this.lookUpEditCliente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lookUpEditCliente.Location = new System.Drawing.Point(90, 400);
            this.lookUpEditCliente.Name = "lookUpEditCliente";
            this.lookUpEditCliente.Properties.DisplayMember = "Nombre";
            this.lookUpEditCliente.Properties.ValueMember = "generadorid";
            this.lookUpEditCliente.Properties.NullText = "";
            this.lookUpEditCliente.Size = new System.Drawing.Size(300, 20);
            this.lookUpEditCliente.TabIndex = 3;
            // 
            // labelFecha
            // 
            this.labelFecha.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelFecha.Location = new System.Drawing.Point(410, 403);
            this.labelFecha.Name = "labelFecha";
            this.labelFecha.Size = new System.Drawing.Size(40, 13);
            this.labelFecha.Text = "Fecha:";
            // 
            // dateFecha
            // 
            this.dateFecha.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dateFecha.Location = new System.Drawing.Point(460, 400);
            this.dateFecha.Name = "dateFecha";
            this.dateFecha.Size = new System.Drawing.Size(110, 20);
            this.dateFecha.TabIndex = 4;
            // 
            // labelImporte
            // 
            this.labelImporte.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelImporte.Location = new System.Drawing.Point(590, 403);
            this.labelImporte.Name = "labelImporte";
            this.labelImporte.Size = new System.Drawing.Size(50, 13);
            this.labelImporte.Text = "Importe:";
            // 
            // txtImporte
            // 
            this.txtImporte.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtImporte.Location = new System.Drawing.Point(650, 400);
            this.txtImporte.Name = "txtImporte";
            this.txtImporte.Size = new System.Drawing.Size(138, 20);
            this.txtImporte.TabIndex = 5;
            // 
            // labelCarpeta
            // 
            this.labelCarpeta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelCarpeta.Location = new System.Drawing.Point(12, 431);
            this.labelCarpeta.Name = "labelCarpeta";
            this.labelCarpeta.Size = new System.Drawing.Size(60, 13);
            this.labelCarpeta.Text = "Carpeta:";
            // 
            // txtCarpeta
            // 
            this.txtCarpeta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtCarpeta.Location = new System.Drawing.Point(90, 428);
            this.txtCarpeta.Name = "txtCarpeta";
            this.txtCarpeta.Size = new System.Drawing.Size(300, 20);
            this.txtCarpeta.TabIndex = 6;
            // 
            // labelRefExterna
            // 
            this.labelRefExterna.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelRefExterna.Location = new System.Drawing.Point(410, 431);
            this.labelRefExterna.Name = "labelRefExterna";
            this.labelRefExterna.Size = new System.Drawing.Size(80, 13);
            this.labelRefExterna.Text = "Ref. Externa:";
            // 
            // txtRefExterna
            // 
            this.txtRefExterna.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtRefExterna.Location = new System.Drawing.Point(500, 428);
            this.txtRefExterna.Name = "txtRefExterna";
            this.txtRefExterna.Size = new System.Drawing.Size(288, 20);
            this.txtRefExterna.TabIndex = 7;
            // 
            // cmdNuevo
            // 
            this.cmdNuevo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdNuevo.Location = new System.Drawing.Point(12, 465);
            this.cmdNuevo.Name = "cmdNuevo";
            this.cmdNuevo.Size = new System.Drawing.Size(100, 23);
            this.cmdNuevo.TabIndex = 8;
            this.cmdNuevo.Text = "Nuevo";
            this.cmdNuevo.Click += new System.EventHandler(this.cmdNuevo_Click);
            // 
            // cmdGuardar
            // 
            this.cmdGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdGuardar.Location = new System.Drawing.Point(118, 465);
            this.cmdGuardar.Name = "cmdGuardar";
            this.cmdGuardar.Size = new System.Drawing.Size(100, 23);
            this.cmdGuardar.TabIndex = 9;
            this.cmdGuardar.Text = "Guardar";
            this.cmdGuardar.Click += new System.EventHandler(this.cmdGuardar_Click);
            // 
            // cmdEliminar
            // 
            this.cmdEliminar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdEliminar.Location = new System.Drawing.Point(224, 465);
            this.cmdEliminar.Name = "cmdEliminar";
            this.cmdEliminar.Size = new System.Drawing.Size(100, 23);
            this.cmdEliminar.TabIndex = 10;
            this.cmdEliminar.Text = "Eliminar";
            this.cmdEliminar.Click += new System.EventHandler(this.cmdEliminar_Click);
            // 
            // cmdCerrar
            // 
            this.cmdCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCerrar.Location = new System.Drawing.Point(713, 465);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(75, 23);
            this.cmdCerrar.TabIndex = 11;
            this.cmdCerrar.Text = "Cerrar";
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            // 
            // frmAnticiposCuentaYOrden
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.cmdCerrar);
            this.Controls.Add(this.cmdEliminar);
            this.Controls.Add(this.cmdGuardar);
            this.Controls.Add(this.cmdNuevo);
            this.Controls.Add(this.txtRefExterna);
            this.Controls.Add(this.labelRefExterna);
            this.Controls.Add(this.txtCarpeta);
            this.Controls.Add(this.labelCarpeta);
            this.Controls.Add(this.txtImporte);
            this.Controls.Add(this.labelImporte);
            this.Controls.Add(this.dateFecha);
            this.Controls.Add(this.labelFecha);
            this.Controls.Add(this.lookUpEditCliente);
            this.Controls.Add(this.labelCliente);
            this.Controls.Add(this.gridFacturas);
            this.Controls.Add(this.labelFacturas);
            this.Controls.Add(this.gridAnticipos);
            this.Controls.Add(this.radioTipo);
            this.Controls.Add(this.labelTipo);
            this.Name = "frmAnticiposCuentaYOrden";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Anticipos Cuenta y Orden";
            this.Load += new System.EventHandler(this.frmAnticiposCuentaYOrden_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radioTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAnticipos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAnticipos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridFacturas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFacturas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImporte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarpeta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRefExterna.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.LabelControl labelTipo;
        private DevExpress.XtraEditors.RadioGroup radioTipo;
        private DevExpress.XtraGrid.GridControl gridAnticipos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAnticipos;
        private DevExpress.XtraEditors.LabelControl labelFacturas;
        private DevExpress.XtraGrid.GridControl gridFacturas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewFacturas;
        private DevExpress.XtraEditors.LabelControl labelCliente;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditCliente;
        private DevExpress.XtraEditors.LabelControl labelFecha;
        private DevExpress.XtraEditors.DateEdit dateFecha;
        private DevExpress.XtraEditors.LabelControl labelImporte;
        private DevExpress.XtraEditors.TextEdit txtImporte;
        private DevExpress.XtraEditors.LabelControl labelCarpeta;
        private DevExpress.XtraEditors.TextEdit txtCarpeta;
        private DevExpress.XtraEditors.LabelControl labelRefExterna;
        private DevExpress.XtraEditors.TextEdit txtRefExterna;
        private DevExpress.XtraEditors.SimpleButton cmdNuevo;
        private DevExpress.XtraEditors.SimpleButton cmdGuardar;
        private DevExpress.XtraEditors.SimpleButton cmdEliminar;
        private DevExpress.XtraEditors.SimpleButton cmdCerrar;
    }
}
