namespace Alpha.Contable.Complementos.Formularios
{
    partial class frmImportarAsientos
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
            this.btnSeleccionarArchivo = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTitulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCuentaNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCuentaNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDebe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHaber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNroAsiento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdCuenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnControlarDatos = new DevExpress.XtraEditors.SimpleButton();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.btnImportarAsientos = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalir = new DevExpress.XtraEditors.SimpleButton();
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
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gridControl1.Location = new System.Drawing.Point(6, 42);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit1});
            this.gridControl1.Size = new System.Drawing.Size(897, 488);
            this.gridControl1.TabIndex = 7;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colFecha,
            this.colTitulo,
            this.colCuentaNumero,
            this.colCuentaNombre,
            this.colDebe,
            this.colHaber,
            this.colNroAsiento,
            this.colIdCuenta});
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
            this.gridView1.OptionsView.AnimationType = DevExpress.XtraGrid.Views.Base.GridAnimationType.AnimateAllContent;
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
            this.colId.SummaryItem.FieldName = "F1";
            this.colId.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colId.Visible = true;
            this.colId.VisibleIndex = 0;
            // 
            // colFecha
            // 
            this.colFecha.Caption = "Fecha";
            this.colFecha.FieldName = "F1";
            this.colFecha.Name = "colFecha";
            this.colFecha.Visible = true;
            this.colFecha.VisibleIndex = 1;
            // 
            // colTitulo
            // 
            this.colTitulo.Caption = "Descripcion";
            this.colTitulo.FieldName = "F2";
            this.colTitulo.Name = "colTitulo";
            this.colTitulo.Visible = true;
            this.colTitulo.VisibleIndex = 2;
            // 
            // colCuentaNumero
            // 
            this.colCuentaNumero.Caption = "Cuenta Numero";
            this.colCuentaNumero.FieldName = "F3";
            this.colCuentaNumero.Name = "colCuentaNumero";
            this.colCuentaNumero.Visible = true;
            this.colCuentaNumero.VisibleIndex = 3;
            // 
            // colCuentaNombre
            // 
            this.colCuentaNombre.Caption = "Nombre";
            this.colCuentaNombre.FieldName = "CuentaNombre";
            this.colCuentaNombre.Name = "colCuentaNombre";
            this.colCuentaNombre.Visible = true;
            this.colCuentaNombre.VisibleIndex = 4;
            // 
            // colDebe
            // 
            this.colDebe.Caption = "Debe";
            this.colDebe.FieldName = "F4";
            this.colDebe.Name = "colDebe";
            this.colDebe.Visible = true;
            this.colDebe.VisibleIndex = 5;
            // 
            // colHaber
            // 
            this.colHaber.Caption = "Haber";
            this.colHaber.FieldName = "F5";
            this.colHaber.Name = "colHaber";
            this.colHaber.Visible = true;
            this.colHaber.VisibleIndex = 6;
            // 
            // colNroAsiento
            // 
            this.colNroAsiento.Caption = "Numero de Asiento";
            this.colNroAsiento.FieldName = "idAsiento";
            this.colNroAsiento.Name = "colNroAsiento";
            this.colNroAsiento.Visible = true;
            this.colNroAsiento.VisibleIndex = 7;
            // 
            // colIdCuenta
            // 
            this.colIdCuenta.Caption = "IdCuenta";
            this.colIdCuenta.FieldName = "IdCuenta";
            this.colIdCuenta.Name = "colIdCuenta";
            this.colIdCuenta.Visible = true;
            this.colIdCuenta.VisibleIndex = 8;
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
            this.btnControlarDatos.Location = new System.Drawing.Point(29, 548);
            this.btnControlarDatos.Name = "btnControlarDatos";
            this.btnControlarDatos.Size = new System.Drawing.Size(164, 30);
            this.btnControlarDatos.TabIndex = 44;
            this.btnControlarDatos.Text = "Controlar Datos de Asientos";
            this.btnControlarDatos.Click += new System.EventHandler(this.btnControlarDatos_Click);
            // 
            // checkBox1
            // 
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
            // btnImportarAsientos
            // 
            this.btnImportarAsientos.Location = new System.Drawing.Point(588, 548);
            this.btnImportarAsientos.Name = "btnImportarAsientos";
            this.btnImportarAsientos.Size = new System.Drawing.Size(164, 30);
            this.btnImportarAsientos.TabIndex = 44;
            this.btnImportarAsientos.Text = "Importar Asientos Contables";
            this.btnImportarAsientos.Click += new System.EventHandler(this.btnImportarAsientos_Click);
            // 
            // btnSalir
            // 
            this.btnSalir.Location = new System.Drawing.Point(773, 548);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(137, 30);
            this.btnSalir.TabIndex = 44;
            this.btnSalir.Text = "Salir";
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // frmImportarAsientos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(915, 596);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.btnSalir);
            this.Controls.Add(this.btnImportarAsientos);
            this.Controls.Add(this.btnControlarDatos);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnSeleccionarArchivo);
            this.Controls.Add(this.gridControl1);
            this.MinimizeBox = false;
            this.Name = "frmImportarAsientos";
            this.ShowIcon = false;
            this.Text = "Importador de Asientos";
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnSeleccionarArchivo;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha;
        private DevExpress.XtraGrid.Columns.GridColumn colTitulo;
        private DevExpress.XtraGrid.Columns.GridColumn colCuentaNumero;
        private DevExpress.XtraGrid.Columns.GridColumn colDebe;
        private DevExpress.XtraGrid.Columns.GridColumn colHaber;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colNroAsiento;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraGrid.Columns.GridColumn colCuentaNombre;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraEditors.SimpleButton btnControlarDatos;
        private System.Windows.Forms.CheckBox checkBox1;
       
        private DevExpress.XtraEditors.SimpleButton btnImportarAsientos;
        private DevExpress.XtraEditors.SimpleButton btnSalir;
        private DevExpress.XtraGrid.Columns.GridColumn colIdCuenta;
    }
}
