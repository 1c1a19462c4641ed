namespace Alpha.Contable.Complementos
{
    partial class frmFondoARendir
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
            this.components = new System.ComponentModel.Container();
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.btnGuardar = new DevExpress.XtraEditors.SimpleButton();
            this.btnEliminar = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditCliente = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.comboCarpeta = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.dateFecha = new DevExpress.XtraEditors.DateEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtNumero = new DevExpress.XtraEditors.TextEdit();
            this.btnAgregarValor = new DevExpress.XtraEditors.SimpleButton();
            this.btnModificarValor = new DevExpress.XtraEditors.SimpleButton();
            this.btnEliminarValor = new DevExpress.XtraEditors.SimpleButton();
            this.grillaValores = new DevExpress.XtraGrid.GridControl();
            this.gridViewValores = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFormaPago = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBanco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImporte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImporteEstimado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtTotal = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtObservaciones = new DevExpress.XtraEditors.TextEdit();
            this.popupAgregarValor = new DevExpress.XtraBars.PopupControlContainer(this.components);
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.comboFormaPago = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelEntidad = new DevExpress.XtraEditors.LabelControl();
            this.comboEntidad = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelNumeroValor = new DevExpress.XtraEditors.LabelControl();
            this.comboNumero = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txtFechaValor = new DevExpress.XtraEditors.DateEdit();
            this.lblImporte = new DevExpress.XtraEditors.LabelControl();
            this.txtImporte = new DevExpress.XtraEditors.TextEdit();
            this.btnIngresarValor = new DevExpress.XtraEditors.SimpleButton();
            this.validadorPopup = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.panelControl7.SuspendLayout();
            this.popupAgregarValor.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl7
            // 
            this.panelControl7.Controls.Add(this.btnGuardar);
            this.panelControl7.Controls.Add(this.btnEliminar);
            this.panelControl7.Controls.Add(this.btnCancelar);
            this.panelControl7.Location = new System.Drawing.Point(12, 12);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(640, 63);
            this.btnGuardar.Location = new System.Drawing.Point(16, 2);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(74, 58);
            this.btnGuardar.Text = "Guardar [F2]";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            this.btnEliminar.Location = new System.Drawing.Point(96, 2);
            this.btnEliminar.Name = "btnEliminar";
            this.btnEliminar.Size = new System.Drawing.Size(57, 58);
            this.btnEliminar.Text = "Eliminar";
            this.btnEliminar.Click += new System.EventHandler(this.btnEliminar_Click);
            this.btnCancelar.Location = new System.Drawing.Point(557, 5);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(77, 53);
            this.btnCancelar.Text = "Cancelar [Esc]";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // cabecera: cliente, carpeta, fecha y número
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 90);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(40, 13);
            this.labelControl1.Text = "Cliente:";
            this.lookUpEditCliente.Location = new System.Drawing.Point(65, 87);
            this.lookUpEditCliente.Name = "lookUpEditCliente";
            this.lookUpEditCliente.Properties.DisplayMember = "Nombre";
            this.lookUpEditCliente.Properties.ValueMember = "generadorid";
            this.lookUpEditCliente.Properties.NullText = "";
            this.lookUpEditCliente.Size = new System.Drawing.Size(300, 20);
            this.lookUpEditCliente.EditValueChanged += new System.EventHandler(this.lookUpEditCliente_EditValueChanged);
            this.labelControl2.Location = new System.Drawing.Point(12, 118);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(45, 13);
            this.labelControl2.Text = "Carpeta:";
            this.comboCarpeta.Location = new System.Drawing.Point(65, 115);
            this.comboCarpeta.Name = "comboCarpeta";
            this.comboCarpeta.Properties.DisplayMember = "Carpeta";
            this.comboCarpeta.Properties.ValueMember = "Carpeta";
            this.comboCarpeta.Properties.NullText = "";
            this.comboCarpeta.Size = new System.Drawing.Size(160, 20);
            this.labelControl3.Location = new System.Drawing.Point(390, 90);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(35, 13);
            this.labelControl3.Text = "Fecha:";
            this.dateFecha.Location = new System.Drawing.Point(440, 87);
            this.dateFecha.Name = "dateFecha";
            this.dateFecha.Size = new System.Drawing.Size(107, 20);
            this.labelControl4.Location = new System.Drawing.Point(390, 118);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(45, 13);
            this.labelControl4.Text = "Número:";
            this.txtNumero.Location = new System.Drawing.Point(440, 115);
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.Properties.ReadOnly = true;
            this.txtNumero.Size = new System.Drawing.Size(107, 20);
            // 
            // valores
            // 
            this.btnAgregarValor.Location = new System.Drawing.Point(12, 148);
            this.btnAgregarValor.Name = "btnAgregarValor";
            this.btnAgregarValor.Size = new System.Drawing.Size(80, 23);
            this.btnAgregarValor.Text = "Agregar";
            this.btnAgregarValor.Click += new System.EventHandler(this.btnAgregarValor_Click);
            this.btnModificarValor.Location = new System.Drawing.Point(98, 148);
            this.btnModificarValor.Name = "btnModificarValor";
            this.btnModificarValor.Size = new System.Drawing.Size(80, 23);
            this.btnModificarValor.Text = "Modificar";
            this.btnModificarValor.Click += new System.EventHandler(this.btnModificarValor_Click);
            this.btnEliminarValor.Location = new System.Drawing.Point(184, 148);
            this.btnEliminarValor.Name = "btnEliminarValor";
            this.btnEliminarValor.Size = new System.Drawing.Size(80, 23);
            this.btnEliminarValor.Text = "Eliminar";
            this.btnEliminarValor.Click += new System.EventHandler(this.btnEliminarValor_Click);
            this.grillaValores.Location = new System.Drawing.Point(12, 177);
            this.grillaValores.MainView = this.gridViewValores;
            this.grillaValores.Name = "grillaValores";
            this.grillaValores.Size = new System.Drawing.Size(640, 230);
            this.grillaValores.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewValores });
            this.gridViewValores.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colFormaPago, this.colBanco, this.colNumero, this.colFecha, this.colImporte, this.colImporteEstimado });
            this.gridViewValores.GridControl = this.grillaValores;
            this.gridViewValores.Name = "gridViewValores";
            this.gridViewValores.OptionsBehavior.Editable = false;
            this.gridViewValores.OptionsCustomization.AllowSort = false;
            this.gridViewValores.OptionsView.ShowGroupPanel = false;
            this.colFormaPago.Caption = "Forma de Pago";
            this.colFormaPago.FieldName = "FormaPago";
            this.colFormaPago.Name = "colFormaPago";
            this.colFormaPago.Visible = true;
            this.colFormaPago.VisibleIndex = 0;
            this.colBanco.Caption = "Entidad";
            this.colBanco.FieldName = "Banco";
            this.colBanco.Name = "colBanco";
            this.colBanco.Visible = true;
            this.colBanco.VisibleIndex = 1;
            this.colNumero.Caption = "Número";
            this.colNumero.FieldName = "Numero";
            this.colNumero.Name = "colNumero";
            this.colNumero.Visible = true;
            this.colNumero.VisibleIndex = 2;
            this.colFecha.Caption = "Fecha";
            this.colFecha.FieldName = "Fecha";
            this.colFecha.Name = "colFecha";
            this.colFecha.Visible = true;
            this.colFecha.VisibleIndex = 3;
            this.colImporte.Caption = "Importe";
            this.colImporte.FieldName = "Importe";
            this.colImporte.Name = "colImporte";
            this.colImporte.Visible = true;
            this.colImporte.VisibleIndex = 4;
            this.colImporte.DisplayFormat.FormatString = "f2";
            this.colImporte.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colImporteEstimado.Caption = "Imp. Estimado";
            this.colImporteEstimado.FieldName = "ImporteEstimado";
            this.colImporteEstimado.Name = "colImporteEstimado";
            this.colImporteEstimado.Visible = true;
            this.colImporteEstimado.VisibleIndex = 5;
            this.colImporteEstimado.DisplayFormat.FormatString = "f2";
            this.colImporteEstimado.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.labelControl5.Location = new System.Drawing.Point(480, 420);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(30, 13);
            this.labelControl5.Text = "Total";
            this.txtTotal.Location = new System.Drawing.Point(520, 417);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Properties.DisplayFormat.FormatString = "f2";
            this.txtTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtTotal.Properties.ReadOnly = true;
            this.txtTotal.Size = new System.Drawing.Size(132, 20);
            this.labelControl6.Location = new System.Drawing.Point(12, 450);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(80, 13);
            this.labelControl6.Text = "Observaciones:";
            this.txtObservaciones.Location = new System.Drawing.Point(100, 447);
            this.txtObservaciones.Name = "txtObservaciones";
            this.txtObservaciones.Size = new System.Drawing.Size(552, 20);
            // 
            // popupAgregarValor
            // 
            this.popupAgregarValor.CloseOnOuterMouseClick = false;
            this.popupAgregarValor.Controls.Add(this.labelControl15);
            this.popupAgregarValor.Controls.Add(this.comboFormaPago);
            this.popupAgregarValor.Controls.Add(this.labelEntidad);
            this.popupAgregarValor.Controls.Add(this.comboEntidad);
            this.popupAgregarValor.Controls.Add(this.labelNumeroValor);
            this.popupAgregarValor.Controls.Add(this.comboNumero);
            this.popupAgregarValor.Controls.Add(this.labelControl12);
            this.popupAgregarValor.Controls.Add(this.txtFechaValor);
            this.popupAgregarValor.Controls.Add(this.lblImporte);
            this.popupAgregarValor.Controls.Add(this.txtImporte);
            this.popupAgregarValor.Controls.Add(this.btnIngresarValor);
            this.popupAgregarValor.Name = "popupAgregarValor";
            this.popupAgregarValor.ShowCloseButton = true;
            this.popupAgregarValor.Size = new System.Drawing.Size(268, 180);
            this.popupAgregarValor.Visible = false;
            this.labelControl15.Location = new System.Drawing.Point(3, 11);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(72, 13);
            this.labelControl15.Text = "Forma de Pago";
            this.comboFormaPago.Location = new System.Drawing.Point(81, 7);
            this.comboFormaPago.Name = "comboFormaPago";
            this.comboFormaPago.Size = new System.Drawing.Size(176, 20);
            this.comboFormaPago.Properties.Items.AddRange(new object[] { "Efectivo", "Cheque Propio", "Cheque Terceros", "Transferencia", "Cheque en Blanco" });
            this.comboFormaPago.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.labelEntidad.Location = new System.Drawing.Point(3, 38);
            this.labelEntidad.Name = "labelEntidad";
            this.labelEntidad.Size = new System.Drawing.Size(72, 13);
            this.labelEntidad.Text = "Entidad";
            this.comboEntidad.Location = new System.Drawing.Point(81, 34);
            this.comboEntidad.Name = "comboEntidad";
            this.comboEntidad.Size = new System.Drawing.Size(176, 20);
            this.comboEntidad.Properties.NullText = "";
            this.comboEntidad.Properties.View = this.gridView5;
            this.gridView5.Name = "gridView5";
            this.labelNumeroValor.Location = new System.Drawing.Point(3, 65);
            this.labelNumeroValor.Name = "labelNumeroValor";
            this.labelNumeroValor.Size = new System.Drawing.Size(72, 13);
            this.labelNumeroValor.Text = "Numero";
            this.comboNumero.Location = new System.Drawing.Point(81, 61);
            this.comboNumero.Name = "comboNumero";
            this.comboNumero.Size = new System.Drawing.Size(176, 20);
            this.comboNumero.Properties.NullText = "";
            this.comboNumero.Properties.View = this.gridView6;
            this.gridView6.Name = "gridView6";
            this.labelControl12.Location = new System.Drawing.Point(3, 92);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(72, 13);
            this.labelControl12.Text = "Fecha";
            this.txtFechaValor.Location = new System.Drawing.Point(81, 88);
            this.txtFechaValor.Name = "txtFechaValor";
            this.txtFechaValor.Size = new System.Drawing.Size(176, 20);
            this.lblImporte.Location = new System.Drawing.Point(3, 119);
            this.lblImporte.Name = "lblImporte";
            this.lblImporte.Size = new System.Drawing.Size(72, 13);
            this.lblImporte.Text = "Importe";
            this.txtImporte.Location = new System.Drawing.Point(81, 115);
            this.txtImporte.Name = "txtImporte";
            this.txtImporte.Size = new System.Drawing.Size(176, 20);
            this.txtImporte.Properties.Mask.EditMask = "g2";
            this.txtImporte.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.btnIngresarValor.Location = new System.Drawing.Point(93, 145);
            this.btnIngresarValor.Name = "btnIngresarValor";
            this.btnIngresarValor.Size = new System.Drawing.Size(75, 23);
            this.btnIngresarValor.Text = "Ingresar";
            this.btnIngresarValor.Click += new System.EventHandler(this.btnIngresarValor_Click);
            // 
            // frmFondoARendir
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(664, 480);
            this.Controls.Add(this.popupAgregarValor);
            this.Controls.Add(this.panelControl7);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lookUpEditCliente);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.comboCarpeta);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.dateFecha);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.txtNumero);
            this.Controls.Add(this.btnAgregarValor);
            this.Controls.Add(this.btnModificarValor);
            this.Controls.Add(this.btnEliminarValor);
            this.Controls.Add(this.grillaValores);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.txtObservaciones);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmFondoARendir";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Fondo a Rendir";
            this.panelControl7.ResumeLayout(false);
            this.popupAgregarValor.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl7;
        private DevExpress.XtraEditors.SimpleButton btnGuardar;
        private DevExpress.XtraEditors.SimpleButton btnEliminar;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditCliente;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LookUpEdit comboCarpeta;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit dateFecha;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtNumero;
        private DevExpress.XtraEditors.SimpleButton btnAgregarValor;
        private DevExpress.XtraEditors.SimpleButton btnModificarValor;
        private DevExpress.XtraEditors.SimpleButton btnEliminarValor;
        private DevExpress.XtraGrid.GridControl grillaValores;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewValores;
        private DevExpress.XtraGrid.Columns.GridColumn colFormaPago;
        private DevExpress.XtraGrid.Columns.GridColumn colBanco;
        private DevExpress.XtraGrid.Columns.GridColumn colNumero;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha;
        private DevExpress.XtraGrid.Columns.GridColumn colImporte;
        private DevExpress.XtraGrid.Columns.GridColumn colImporteEstimado;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtTotal;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txtObservaciones;
        private DevExpress.XtraBars.PopupControlContainer popupAgregarValor;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.ComboBoxEdit comboFormaPago;
        private DevExpress.XtraEditors.LabelControl labelEntidad;
        internal DevExpress.XtraEditors.GridLookUpEdit comboEntidad;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        internal DevExpress.XtraEditors.LabelControl labelNumeroValor;
        internal DevExpress.XtraEditors.GridLookUpEdit comboNumero;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        internal DevExpress.XtraEditors.DateEdit txtFechaValor;
        internal DevExpress.XtraEditors.LabelControl lblImporte;
        private DevExpress.XtraEditors.TextEdit txtImporte;
        private DevExpress.XtraEditors.SimpleButton btnIngresarValor;
        internal DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider validadorPopup;
    }
}
