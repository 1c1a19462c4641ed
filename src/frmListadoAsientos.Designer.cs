namespace Alpha.Contable.Complementos
{
    partial class frmListadoAsientos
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
            this.panelFiltros = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lookUpFiltroCuenta = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtFiltroNumero = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.dateEditDesde = new DevExpress.XtraEditors.DateEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.dateEditHasta = new DevExpress.XtraEditors.DateEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtFiltroImporte = new DevExpress.XtraEditors.TextEdit();
            this.btnBuscar = new DevExpress.XtraEditors.SimpleButton();
            this.btnNuevo = new DevExpress.XtraEditors.SimpleButton();
            this.btnModificar = new DevExpress.XtraEditors.SimpleButton();
            this.btnEliminar = new DevExpress.XtraEditors.SimpleButton();
            this.btnCerrar = new DevExpress.XtraEditors.SimpleButton();
            this.gcAsientos = new DevExpress.XtraGrid.GridControl();
            this.gvAsientos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grupoAsiento = new DevExpress.XtraEditors.GroupControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.dateEditFecha = new DevExpress.XtraEditors.DateEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtTitulo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.lookUpCuenta = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtImporte = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtObservaciones = new DevExpress.XtraEditors.TextEdit();
            this.btnDebe = new DevExpress.XtraEditors.SimpleButton();
            this.btnHaber = new DevExpress.XtraEditors.SimpleButton();
            this.gcDebe = new DevExpress.XtraGrid.GridControl();
            this.gvDebe = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcHaber = new DevExpress.XtraGrid.GridControl();
            this.gvHaber = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnQuitarDebe = new DevExpress.XtraEditors.SimpleButton();
            this.btnQuitarHaber = new DevExpress.XtraEditors.SimpleButton();
            this.lblTotales = new DevExpress.XtraEditors.LabelControl();
            this.btnGuardar = new DevExpress.XtraEditors.SimpleButton();
            this.panelFiltros.SuspendLayout();
            this.grupoAsiento.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelFiltros
            // 
            this.panelFiltros.Controls.Add(this.labelControl1);
            this.panelFiltros.Controls.Add(this.lookUpFiltroCuenta);
            this.panelFiltros.Controls.Add(this.labelControl2);
            this.panelFiltros.Controls.Add(this.txtFiltroNumero);
            this.panelFiltros.Controls.Add(this.labelControl3);
            this.panelFiltros.Controls.Add(this.dateEditDesde);
            this.panelFiltros.Controls.Add(this.labelControl4);
            this.panelFiltros.Controls.Add(this.dateEditHasta);
            this.panelFiltros.Controls.Add(this.labelControl5);
            this.panelFiltros.Controls.Add(this.txtFiltroImporte);
            this.panelFiltros.Controls.Add(this.btnBuscar);
            this.panelFiltros.Controls.Add(this.btnNuevo);
            this.panelFiltros.Controls.Add(this.btnModificar);
            this.panelFiltros.Controls.Add(this.btnEliminar);
            this.panelFiltros.Controls.Add(this.btnCerrar);
            this.panelFiltros.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFiltros.Name = "panelFiltros";
            this.panelFiltros.Size = new System.Drawing.Size(782, 70);
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSize = true;
            this.labelControl1.Location = new System.Drawing.Point(8, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Cuenta";
            // 
            // lookUpFiltroCuenta
            // 
            this.lookUpFiltroCuenta.Location = new System.Drawing.Point(57, 10);
            this.lookUpFiltroCuenta.Name = "lookUpFiltroCuenta";
            this.lookUpFiltroCuenta.Size = new System.Drawing.Size(128, 20);
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSize = true;
            this.labelControl2.Location = new System.Drawing.Point(195, 13);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Número";
            // 
            // txtFiltroNumero
            // 
            this.txtFiltroNumero.Location = new System.Drawing.Point(248, 10);
            this.txtFiltroNumero.Name = "txtFiltroNumero";
            this.txtFiltroNumero.Size = new System.Drawing.Size(42, 20);
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSize = true;
            this.labelControl3.Location = new System.Drawing.Point(300, 13);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "Desde";
            // 
            // dateEditDesde
            // 
            this.dateEditDesde.Location = new System.Drawing.Point(344, 10);
            this.dateEditDesde.Name = "dateEditDesde";
            this.dateEditDesde.Size = new System.Drawing.Size(94, 20);
            // 
            // labelControl4
            // 
            this.labelControl4.AutoSize = true;
            this.labelControl4.Location = new System.Drawing.Point(448, 13);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "Hasta";
            // 
            // dateEditHasta
            // 
            this.dateEditHasta.Location = new System.Drawing.Point(489, 10);
            this.dateEditHasta.Name = "dateEditHasta";
            this.dateEditHasta.Size = new System.Drawing.Size(94, 20);
            // 
            // labelControl5
            // 
            this.labelControl5.AutoSize = true;
            this.labelControl5.Location = new System.Drawing.Point(593, 13);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Text = "Importe";
            // 
            // txtFiltroImporte
            // 
            this.txtFiltroImporte.Location = new System.Drawing.Point(646, 10);
            this.txtFiltroImporte.Name = "txtFiltroImporte";
            this.txtFiltroImporte.Size = new System.Drawing.Size(60, 20);
            // 
            // btnBuscar
            // 
            this.btnBuscar.Location = new System.Drawing.Point(8, 38);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(60, 24);
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // btnNuevo
            // 
            this.btnNuevo.Location = new System.Drawing.Point(72, 38);
            this.btnNuevo.Name = "btnNuevo";
            this.btnNuevo.Size = new System.Drawing.Size(60, 24);
            this.btnNuevo.Text = "Nuevo";
            this.btnNuevo.Click += new System.EventHandler(this.btnNuevo_Click);
            // 
            // btnModificar
            // 
            this.btnModificar.Location = new System.Drawing.Point(136, 38);
            this.btnModificar.Name = "btnModificar";
            this.btnModificar.Size = new System.Drawing.Size(60, 24);
            this.btnModificar.Text = "Modificar";
            this.btnModificar.Click += new System.EventHandler(this.btnModificar_Click);
            // 
            // btnEliminar
            // 
            this.btnEliminar.Location = new System.Drawing.Point(200, 38);
            this.btnEliminar.Name = "btnEliminar";
            this.btnEliminar.Size = new System.Drawing.Size(60, 24);
            this.btnEliminar.Text = "Eliminar";
            this.btnEliminar.Click += new System.EventHandler(this.btnEliminar_Click);
            // 
            // btnCerrar
            // 
            this.btnCerrar.Location = new System.Drawing.Point(264, 38);
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.Size = new System.Drawing.Size(60, 24);
            this.btnCerrar.Text = "Cerrar";
            this.btnCerrar.Click += new System.EventHandler(this.btnCerrar_Click);
            // 
            // gcAsientos
            // 
            this.gcAsientos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcAsientos.MainView = this.gvAsientos;
            this.gcAsientos.Name = "gcAsientos";
            this.gcAsientos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAsientos});
            // 
            // gvAsientos
            // 
            this.gvAsientos.GridControl = this.gcAsientos;
            this.gvAsientos.Name = "gvAsientos";
            this.gvAsientos.OptionsBehavior.Editable = false;
            this.gvAsientos.OptionsView.ShowGroupPanel = false;
            // 
            // grupoAsiento
            // 
            this.grupoAsiento.Controls.Add(this.labelControl6);
            this.grupoAsiento.Controls.Add(this.dateEditFecha);
            this.grupoAsiento.Controls.Add(this.labelControl7);
            this.grupoAsiento.Controls.Add(this.txtTitulo);
            this.grupoAsiento.Controls.Add(this.labelControl8);
            this.grupoAsiento.Controls.Add(this.lookUpCuenta);
            this.grupoAsiento.Controls.Add(this.labelControl9);
            this.grupoAsiento.Controls.Add(this.txtImporte);
            this.grupoAsiento.Controls.Add(this.labelControl10);
            this.grupoAsiento.Controls.Add(this.txtObservaciones);
            this.grupoAsiento.Controls.Add(this.btnDebe);
            this.grupoAsiento.Controls.Add(this.btnHaber);
            this.grupoAsiento.Controls.Add(this.gcDebe);
            this.grupoAsiento.Controls.Add(this.gcHaber);
            this.grupoAsiento.Controls.Add(this.btnQuitarDebe);
            this.grupoAsiento.Controls.Add(this.btnQuitarHaber);
            this.grupoAsiento.Controls.Add(this.lblTotales);
            this.grupoAsiento.Controls.Add(this.btnGuardar);
            this.grupoAsiento.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grupoAsiento.Name = "grupoAsiento";
            this.grupoAsiento.Size = new System.Drawing.Size(782, 320);
            // 
            // labelControl6
            // 
            this.labelControl6.AutoSize = true;
            this.labelControl6.Location = new System.Drawing.Point(8, 28);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Text = "Fecha";
            // 
            // dateEditFecha
            // 
            this.dateEditFecha.Location = new System.Drawing.Point(51, 25);
            this.dateEditFecha.Name = "dateEditFecha";
            this.dateEditFecha.Size = new System.Drawing.Size(94, 20);
            // 
            // labelControl7
            // 
            this.labelControl7.AutoSize = true;
            this.labelControl7.Location = new System.Drawing.Point(157, 28);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Text = "Título";
            // 
            // txtTitulo
            // 
            this.txtTitulo.Location = new System.Drawing.Point(196, 25);
            this.txtTitulo.Name = "txtTitulo";
            this.txtTitulo.Size = new System.Drawing.Size(340, 20);
            // 
            // labelControl8
            // 
            this.labelControl8.AutoSize = true;
            this.labelControl8.Location = new System.Drawing.Point(8, 58);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Text = "Cuenta";
            // 
            // lookUpCuenta
            // 
            this.lookUpCuenta.Location = new System.Drawing.Point(57, 55);
            this.lookUpCuenta.Name = "lookUpCuenta";
            this.lookUpCuenta.Size = new System.Drawing.Size(170, 20);
            // 
            // labelControl9
            // 
            this.labelControl9.AutoSize = true;
            this.labelControl9.Location = new System.Drawing.Point(237, 58);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Text = "Importe";
            // 
            // txtImporte
            // 
            this.txtImporte.Location = new System.Drawing.Point(290, 55);
            this.txtImporte.Name = "txtImporte";
            this.txtImporte.Size = new System.Drawing.Size(68, 20);
            // 
            // labelControl10
            // 
            this.labelControl10.AutoSize = true;
            this.labelControl10.Location = new System.Drawing.Point(368, 58);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Text = "Observaciones";
            // 
            // txtObservaciones
            // 
            this.txtObservaciones.Location = new System.Drawing.Point(461, 55);
            this.txtObservaciones.Name = "txtObservaciones";
            this.txtObservaciones.Size = new System.Drawing.Size(140, 20);
            // 
            // btnDebe
            // 
            this.btnDebe.Location = new System.Drawing.Point(611, 53);
            this.btnDebe.Name = "btnDebe";
            this.btnDebe.Size = new System.Drawing.Size(76, 24);
            this.btnDebe.Text = "Al Debe";
            this.btnDebe.Click += new System.EventHandler(this.btnDebe_Click);
            // 
            // btnHaber
            // 
            this.btnHaber.Location = new System.Drawing.Point(692, 53);
            this.btnHaber.Name = "btnHaber";
            this.btnHaber.Size = new System.Drawing.Size(76, 24);
            this.btnHaber.Text = "Al Haber";
            this.btnHaber.Click += new System.EventHandler(this.btnHaber_Click);
            // 
            // gcDebe
            // 
            this.gcDebe.Location = new System.Drawing.Point(8, 85);
            this.gcDebe.Name = "gcDebe";
            this.gcDebe.MainView = this.gvDebe;
            this.gcDebe.Size = new System.Drawing.Size(374, 190);
            this.gcDebe.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDebe});
            // 
            // gvDebe
            // 
            this.gvDebe.GridControl = this.gcDebe;
            this.gvDebe.Name = "gvDebe";
            this.gvDebe.OptionsBehavior.Editable = false;
            this.gvDebe.OptionsView.ShowGroupPanel = false;
            // 
            // gcHaber
            // 
            this.gcHaber.Location = new System.Drawing.Point(391, 85);
            this.gcHaber.Name = "gcHaber";
            this.gcHaber.MainView = this.gvHaber;
            this.gcHaber.Size = new System.Drawing.Size(374, 190);
            this.gcHaber.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvHaber});
            // 
            // gvHaber
            // 
            this.gvHaber.GridControl = this.gcHaber;
            this.gvHaber.Name = "gvHaber";
            this.gvHaber.OptionsBehavior.Editable = false;
            this.gvHaber.OptionsView.ShowGroupPanel = false;
            // 
            // btnQuitarDebe
            // 
            this.btnQuitarDebe.Location = new System.Drawing.Point(8, 285);
            this.btnQuitarDebe.Name = "btnQuitarDebe";
            this.btnQuitarDebe.Size = new System.Drawing.Size(76, 24);
            this.btnQuitarDebe.Text = "Quitar";
            this.btnQuitarDebe.Click += new System.EventHandler(this.btnQuitarDebe_Click);
            // 
            // btnQuitarHaber
            // 
            this.btnQuitarHaber.Location = new System.Drawing.Point(391, 285);
            this.btnQuitarHaber.Name = "btnQuitarHaber";
            this.btnQuitarHaber.Size = new System.Drawing.Size(76, 24);
            this.btnQuitarHaber.Text = "Quitar";
            this.btnQuitarHaber.Click += new System.EventHandler(this.btnQuitarHaber_Click);
            // 
            // lblTotales
            // 
            this.lblTotales.AutoSize = true;
            this.lblTotales.Location = new System.Drawing.Point(94, 290);
            this.lblTotales.Name = "lblTotales";
            this.lblTotales.Text = "Debe 0,00   Haber 0,00   Diferencia 0,00";
            // 
            // btnGuardar
            // 
            this.btnGuardar.Location = new System.Drawing.Point(688, 285);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(76, 24);
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // frmListadoAsientos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(782, 640);
            this.Controls.Add(this.gcAsientos);
            this.Controls.Add(this.grupoAsiento);
            this.Controls.Add(this.panelFiltros);
            this.Name = "frmListadoAsientos";
            this.Text = "Asientos Contables";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.panelFiltros.ResumeLayout(false);
            this.grupoAsiento.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelFiltros;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LookUpEdit lookUpFiltroCuenta;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtFiltroNumero;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit dateEditDesde;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DateEdit dateEditHasta;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtFiltroImporte;
        private DevExpress.XtraEditors.SimpleButton btnBuscar;
        private DevExpress.XtraEditors.SimpleButton btnNuevo;
        private DevExpress.XtraEditors.SimpleButton btnModificar;
        private DevExpress.XtraEditors.SimpleButton btnEliminar;
        private DevExpress.XtraEditors.SimpleButton btnCerrar;
        private DevExpress.XtraGrid.GridControl gcAsientos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAsientos;
        private DevExpress.XtraEditors.GroupControl grupoAsiento;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.DateEdit dateEditFecha;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtTitulo;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LookUpEdit lookUpCuenta;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txtImporte;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit txtObservaciones;
        private DevExpress.XtraEditors.SimpleButton btnDebe;
        private DevExpress.XtraEditors.SimpleButton btnHaber;
        private DevExpress.XtraGrid.GridControl gcDebe;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDebe;
        private DevExpress.XtraGrid.GridControl gcHaber;
        private DevExpress.XtraGrid.Views.Grid.GridView gvHaber;
        private DevExpress.XtraEditors.SimpleButton btnQuitarDebe;
        private DevExpress.XtraEditors.SimpleButton btnQuitarHaber;
        private DevExpress.XtraEditors.LabelControl lblTotales;
        private DevExpress.XtraEditors.SimpleButton btnGuardar;
    }
}
