namespace Alpha.Contable.Complementos.Formularios
{
    partial class frmImportarVentas_AFIP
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
            this.btnSeleccionarArchivo = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPtoVta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNroDesde = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNroHasta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCAE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoDocumento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNroDocumento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDenominacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoCambio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMoneda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNeto21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNeto10_5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNetoNoGravado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIva21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIva10_5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnControlarDatos = new DevExpress.XtraEditors.SimpleButton();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.btnImportarVentasAfip = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalir = new DevExpress.XtraEditors.SimpleButton();
            this.colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSeleccionarArchivo
            // 
            this.btnSeleccionarArchivo.Location = new System.Drawing.Point(10, 6);
            this.btnSeleccionarArchivo.Name = "btnSeleccionarArchivo";
            this.btnSeleccionarArchivo.Size = new System.Drawing.Size(164, 30);
            this.btnSeleccionarArchivo.TabIndex = 8;
            this.btnSeleccionarArchivo.Text = "Seleccionar Archivo XLS";
            this.btnSeleccionarArchivo.Click += new System.EventHandler(this.btnSeleccionarArchivo_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.Location = new System.Drawing.Point(6, 42);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit1});
            this.gridControl1.Size = new System.Drawing.Size(904, 488);
            this.gridControl1.TabIndex = 7;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colFecha,
            this.colTipo,
            this.colPtoVta,
            this.colNroDesde,
            this.colNroHasta,
            this.colCAE,
            this.colTipoDocumento,
            this.colNroDocumento,
            this.colDenominacion,
            this.colTipoCambio,
            this.colMoneda,
            this.colNeto21,
            this.colNeto10_5,
            this.colNetoNoGravado,
            this.colExento,
            this.colIva21,
            this.colIva10_5,
            this.colTotal});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridView1.OptionsFilter.AllowFilterEditor = false;
            this.gridView1.OptionsFilter.AllowMRUFilterList = false;
            this.gridView1.OptionsFind.AllowFindPanel = false;
            this.gridView1.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.FindClick;
            this.gridView1.OptionsView.AnimationType = DevExpress.XtraGrid.Views.Base.GridAnimationType.NeverAnimate;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowHorzLines = false;
            this.gridView1.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView1_RowStyle);
            // 
            // colId
            // 
            this.colId.Caption = "N";
            this.colId.FieldName = "idUnico";
            this.colId.Name = "colId";
            this.colId.SummaryItem.FieldName = "Fecha";
            this.colId.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            // 
            // colFecha
            // 
            this.colFecha.Caption = "Fecha";
            this.colFecha.FieldName = "colFecha";
            this.colFecha.Name = "colFecha";
            this.colFecha.Visible = true;
            this.colFecha.VisibleIndex = 0;
            // 
            // colPtoVta
            // 
            this.colPtoVta.Caption = "Punto de Venta";
            this.colPtoVta.FieldName = "colPtoVta";
            this.colPtoVta.Name = "colPtoVta";
            this.colPtoVta.Visible = true;
            this.colPtoVta.VisibleIndex = 1;
            // 
            // colNroDesde
            // 
            this.colNroDesde.Caption = "Numero Desde";
            this.colNroDesde.FieldName = "colNroDesde";
            this.colNroDesde.Name = "colNroDesde";
            this.colNroDesde.Visible = true;
            this.colNroDesde.VisibleIndex = 3;
            // 
            // colNroHasta
            // 
            this.colNroHasta.Caption = "Numero Hasta";
            this.colNroHasta.FieldName = "colNroHasta";
            this.colNroHasta.Name = "colNroHasta";
            this.colNroHasta.Visible = true;
            this.colNroHasta.VisibleIndex = 4;
            // 
            // colCAE
            // 
            this.colCAE.Caption = "CAE";
            this.colCAE.FieldName = "colCAE";
            this.colCAE.Name = "colCAE";
            this.colCAE.Visible = true;
            this.colCAE.VisibleIndex = 5;
            // 
            // colTipoDocumento
            // 
            this.colTipoDocumento.Caption = "TipoDocumento";
            this.colTipoDocumento.FieldName = "colTipoDocumento";
            this.colTipoDocumento.Name = "colTipoDocumento";
            this.colTipoDocumento.Visible = true;
            this.colTipoDocumento.VisibleIndex = 6;
            // 
            // colNroDocumento
            // 
            this.colNroDocumento.Caption = "Nro Documento";
            this.colNroDocumento.FieldName = "colNroDocumento";
            this.colNroDocumento.Name = "colNroDocumento";
            this.colNroDocumento.Visible = true;
            this.colNroDocumento.VisibleIndex = 7;
            // 
            // colDenominacion
            // 
            this.colDenominacion.Caption = "Denominacion";
            this.colDenominacion.FieldName = "colDenominacion";
            this.colDenominacion.Name = "colDenominacion";
            this.colDenominacion.Visible = true;
            this.colDenominacion.VisibleIndex = 8;
            // 
            // colTipoCambio
            // 
            this.colTipoCambio.Caption = "Tipo de Cambio";
            this.colTipoCambio.FieldName = "colTipoCambio";
            this.colTipoCambio.Name = "colTipoCambio";
            this.colTipoCambio.Visible = true;
            this.colTipoCambio.VisibleIndex = 9;
            // 
            // colMoneda
            // 
            this.colMoneda.Caption = "Moneda";
            this.colMoneda.FieldName = "colMoneda";
            this.colMoneda.Name = "colMoneda";
            this.colMoneda.Visible = true;
            this.colMoneda.VisibleIndex = 10;
            // 
            // colNeto21
            // 
            this.colNeto21.Caption = "Importe Neto Gravado 21";
            this.colNeto21.FieldName = "colNeto21";
            this.colNeto21.Name = "colNeto21";
            this.colNeto21.Visible = true;
            this.colNeto21.VisibleIndex = 11;
            // 
            // colNeto10_5
            // 
            this.colNeto10_5.Caption = "Importe Neto Gravado 10.5";
            this.colNeto10_5.FieldName = "colNeto10_5";
            this.colNeto10_5.Name = "colNeto10_5";
            this.colNeto10_5.Visible = true;
            this.colNeto10_5.VisibleIndex = 12;
            // 
            // colNetoNoGravado
            // 
            this.colNetoNoGravado.Caption = "Importe Neto No Gravado";
            this.colNetoNoGravado.FieldName = "colNetoNoGravado";
            this.colNetoNoGravado.Name = "colNetoNoGravado";
            this.colNetoNoGravado.Visible = true;
            this.colNetoNoGravado.VisibleIndex = 13;
            // 
            // colExento
            // 
            this.colExento.Caption = "Importe Opeaciones Exentas";
            this.colExento.FieldName = "colExento";
            this.colExento.Name = "colExento";
            this.colExento.Visible = true;
            this.colExento.VisibleIndex = 14;
            // 
            // colIva21
            // 
            this.colIva21.Caption = "IVA 21%";
            this.colIva21.FieldName = "colIva21";
            this.colIva21.Name = "colIva21";
            this.colIva21.Visible = true;
            this.colIva21.VisibleIndex = 15;
            // 
            // colIva10_5
            // 
            this.colIva10_5.Caption = "IVA 10,5%";
            this.colIva10_5.FieldName = "colIva10_5";
            this.colIva10_5.Name = "colIva10_5";
            this.colIva10_5.Visible = true;
            this.colIva10_5.VisibleIndex = 16;
            // 
            // colTotal
            // 
            this.colTotal.Caption = "Importe Total";
            this.colTotal.FieldName = "colTotal";
            this.colTotal.Name = "colTotal";
            this.colTotal.Visible = true;
            this.colTotal.VisibleIndex = 17;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Alpha.Contable.Complementos.Properties.Resources._24button__18_;
            this.pictureBox1.Location = new System.Drawing.Point(42, 481);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(49, 32);
            this.pictureBox1.TabIndex = 43;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // btnControlarDatos
            // 
            this.btnControlarDatos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnControlarDatos.Location = new System.Drawing.Point(29, 548);
            this.btnControlarDatos.Name = "btnControlarDatos";
            this.btnControlarDatos.Size = new System.Drawing.Size(176, 30);
            this.btnControlarDatos.TabIndex = 44;
            this.btnControlarDatos.Text = "Controlar Datos de Comprobantes";
            this.btnControlarDatos.Click += new System.EventHandler(this.btnControlarDatos_Click);
            // 
            // checkBox1
            // 
            this.checkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBox1.AutoSize = true;
            this.checkBox1.Enabled = false;
            this.checkBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox1.Location = new System.Drawing.Point(223, 553);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(144, 21);
            this.checkBox1.TabIndex = 45;
            this.checkBox1.Text = "Datos Controlados";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // btnImportarVentasAfip
            // 
            this.btnImportarVentasAfip.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnImportarVentasAfip.Location = new System.Drawing.Point(547, 548);
            this.btnImportarVentasAfip.Name = "btnImportarVentasAfip";
            this.btnImportarVentasAfip.Size = new System.Drawing.Size(205, 30);
            this.btnImportarVentasAfip.TabIndex = 44;
            this.btnImportarVentasAfip.Text = "Importar Comprobantes de AFIP";
            this.btnImportarVentasAfip.Click += new System.EventHandler(this.btnImportarVentasAFIP_Click);
            // 
            // btnSalir
            // 
            this.btnSalir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSalir.Location = new System.Drawing.Point(773, 548);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(137, 30);
            this.btnSalir.TabIndex = 44;
            this.btnSalir.Text = "Salir";
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // colTipo
            // 
            this.colTipo.Caption = "Tipo";
            this.colTipo.FieldName = "colTipo";
            this.colTipo.Name = "colTipo";
            this.colTipo.Visible = true;
            this.colTipo.VisibleIndex = 1;
            // 
            // frmImportarVentas_AFIP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(915, 596);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.btnSalir);
            this.Controls.Add(this.btnImportarVentasAfip);
            this.Controls.Add(this.btnControlarDatos);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnSeleccionarArchivo);
            this.Controls.Add(this.gridControl1);
            this.MinimizeBox = false;
            this.Name = "frmImportarVentas_AFIP";
            this.ShowIcon = false;
            this.Text = "Importador de Comprobantes de Ventas de AFIP";
            this.Deactivate += new System.EventHandler(this.frmImportarVentas_AFIP_Deactivate);
            this.Load += new System.EventHandler(this.frmImportarVentas_AFIP_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.SimpleButton btnSeleccionarArchivo;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha;
        private DevExpress.XtraGrid.Columns.GridColumn colPtoVta;
        private DevExpress.XtraGrid.Columns.GridColumn colNroHasta;
        private DevExpress.XtraGrid.Columns.GridColumn colCAE;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoDocumento;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraGrid.Columns.GridColumn colNroDesde;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraEditors.SimpleButton btnControlarDatos;
        private System.Windows.Forms.CheckBox checkBox1;
        private DevExpress.XtraEditors.SimpleButton btnImportarVentasAfip;
        private DevExpress.XtraEditors.SimpleButton btnSalir;
        private DevExpress.XtraGrid.Columns.GridColumn colNroDocumento;
        private DevExpress.XtraGrid.Columns.GridColumn colDenominacion;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoCambio;
        private DevExpress.XtraGrid.Columns.GridColumn colMoneda;
        private DevExpress.XtraGrid.Columns.GridColumn colNeto21;
        private DevExpress.XtraGrid.Columns.GridColumn colNeto10_5;
        private DevExpress.XtraGrid.Columns.GridColumn colNetoNoGravado;
        private DevExpress.XtraGrid.Columns.GridColumn colExento;
        private DevExpress.XtraGrid.Columns.GridColumn colIva21;
        private DevExpress.XtraGrid.Columns.GridColumn colIva10_5;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo;
    }
}
