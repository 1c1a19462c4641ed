namespace Alpha.Contable.Complementos
{
    partial class frmListadoDepositos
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
            this.txtFiltroNumero = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dateEditDesde = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.dateEditHasta = new DevExpress.XtraEditors.DateEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtFiltroImporte = new DevExpress.XtraEditors.TextEdit();
            this.btnBuscar = new DevExpress.XtraEditors.SimpleButton();
            this.btnNuevo = new DevExpress.XtraEditors.SimpleButton();
            this.btnModificar = new DevExpress.XtraEditors.SimpleButton();
            this.btnEliminar = new DevExpress.XtraEditors.SimpleButton();
            this.btnCerrar = new DevExpress.XtraEditors.SimpleButton();
            this.gcDepositos = new DevExpress.XtraGrid.GridControl();
            this.gvDepositos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grupoDeposito = new DevExpress.XtraEditors.GroupControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.dateEditFecha = new DevExpress.XtraEditors.DateEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtBoleta = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.lookUpCuentaBancaria = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtEfectivo = new DevExpress.XtraEditors.TextEdit();
            this.btnAgregarEfectivo = new DevExpress.XtraEditors.SimpleButton();
            this.gcCartera = new DevExpress.XtraGrid.GridControl();
            this.gvCartera = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnAgregarCheque = new DevExpress.XtraEditors.SimpleButton();
            this.gcDetalle = new DevExpress.XtraGrid.GridControl();
            this.gvDetalle = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnQuitar = new DevExpress.XtraEditors.SimpleButton();
            this.lblTotal = new DevExpress.XtraEditors.LabelControl();
            this.btnGuardar = new DevExpress.XtraEditors.SimpleButton();
            this.panelFiltros.SuspendLayout();
            this.grupoDeposito.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelFiltros
            // 
            this.panelFiltros.Controls.Add(this.labelControl1);
            this.panelFiltros.Controls.Add(this.txtFiltroNumero);
            this.panelFiltros.Controls.Add(this.labelControl2);
            this.panelFiltros.Controls.Add(this.dateEditDesde);
            this.panelFiltros.Controls.Add(this.labelControl3);
            this.panelFiltros.Controls.Add(this.dateEditHasta);
            this.panelFiltros.Controls.Add(this.labelControl4);
            this.panelFiltros.Controls.Add(this.txtFiltroImporte);
            this.panelFiltros.Controls.Add(this.btnBuscar);
            this.panelFiltros.Controls.Add(this.btnNuevo);
            this.panelFiltros.Controls.Add(this.btnModificar);
            this.panelFiltros.Controls.Add(this.btnEliminar);
            this.panelFiltros.Controls.Add(this.btnCerrar);
            this.panelFiltros.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFiltros.Name = "panelFiltros";
            this.panelFiltros.Size = new System.Drawing.Size(1000, 40);
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSize = true;
            this.labelControl1.Location = new System.Drawing.Point(10, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Boleta";
            // 
            // txtFiltroNumero
            // 
            this.txtFiltroNumero.Location = new System.Drawing.Point(55, 10);
            this.txtFiltroNumero.Name = "txtFiltroNumero";
            this.txtFiltroNumero.Size = new System.Drawing.Size(80, 20);
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSize = true;
            this.labelControl2.Location = new System.Drawing.Point(145, 13);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Desde";
            // 
            // dateEditDesde
            // 
            this.dateEditDesde.Location = new System.Drawing.Point(190, 10);
            this.dateEditDesde.Name = "dateEditDesde";
            this.dateEditDesde.Size = new System.Drawing.Size(120, 20);
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSize = true;
            this.labelControl3.Location = new System.Drawing.Point(320, 13);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "Hasta";
            // 
            // dateEditHasta
            // 
            this.dateEditHasta.Location = new System.Drawing.Point(360, 10);
            this.dateEditHasta.Name = "dateEditHasta";
            this.dateEditHasta.Size = new System.Drawing.Size(120, 20);
            // 
            // labelControl4
            // 
            this.labelControl4.AutoSize = true;
            this.labelControl4.Location = new System.Drawing.Point(490, 13);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "Importe";
            // 
            // txtFiltroImporte
            // 
            this.txtFiltroImporte.Location = new System.Drawing.Point(540, 10);
            this.txtFiltroImporte.Name = "txtFiltroImporte";
            this.txtFiltroImporte.Size = new System.Drawing.Size(70, 20);
            // 
            // btnBuscar
            // 
            this.btnBuscar.Location = new System.Drawing.Point(620, 8);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(70, 24);
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // btnNuevo
            // 
            this.btnNuevo.Location = new System.Drawing.Point(695, 8);
            this.btnNuevo.Name = "btnNuevo";
            this.btnNuevo.Size = new System.Drawing.Size(70, 24);
            this.btnNuevo.Text = "Nuevo";
            this.btnNuevo.Click += new System.EventHandler(this.btnNuevo_Click);
            // 
            // btnModificar
            // 
            this.btnModificar.Location = new System.Drawing.Point(770, 8);
            this.btnModificar.Name = "btnModificar";
            this.btnModificar.Size = new System.Drawing.Size(70, 24);
            this.btnModificar.Text = "Modificar";
            this.btnModificar.Click += new System.EventHandler(this.btnModificar_Click);
            // 
            // btnEliminar
            // 
            this.btnEliminar.Location = new System.Drawing.Point(845, 8);
            this.btnEliminar.Name = "btnEliminar";
            this.btnEliminar.Size = new System.Drawing.Size(70, 24);
            this.btnEliminar.Text = "Eliminar";
            this.btnEliminar.Click += new System.EventHandler(this.btnEliminar_Click);
            // 
            // btnCerrar
            // 
            this.btnCerrar.Location = new System.Drawing.Point(920, 8);
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.Size = new System.Drawing.Size(70, 24);
            this.btnCerrar.Text = "Cerrar";
            this.btnCerrar.Click += new System.EventHandler(this.btnCerrar_Click);
            // 
            // gcDepositos
            // 
            this.gcDepositos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDepositos.MainView = this.gvDepositos;
            this.gcDepositos.Name = "gcDepositos";
            this.gcDepositos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDepositos});
            // 
            // gvDepositos
            // 
            this.gvDepositos.GridControl = this.gcDepositos;
            this.gvDepositos.Name = "gvDepositos";
            this.gvDepositos.OptionsBehavior.Editable = false;
            this.gvDepositos.OptionsView.ShowGroupPanel = false;
            // 
            // grupoDeposito
            // 
            this.grupoDeposito.Controls.Add(this.labelControl5);
            this.grupoDeposito.Controls.Add(this.dateEditFecha);
            this.grupoDeposito.Controls.Add(this.labelControl6);
            this.grupoDeposito.Controls.Add(this.txtBoleta);
            this.grupoDeposito.Controls.Add(this.labelControl7);
            this.grupoDeposito.Controls.Add(this.lookUpCuentaBancaria);
            this.grupoDeposito.Controls.Add(this.labelControl8);
            this.grupoDeposito.Controls.Add(this.txtEfectivo);
            this.grupoDeposito.Controls.Add(this.btnAgregarEfectivo);
            this.grupoDeposito.Controls.Add(this.gcCartera);
            this.grupoDeposito.Controls.Add(this.btnAgregarCheque);
            this.grupoDeposito.Controls.Add(this.gcDetalle);
            this.grupoDeposito.Controls.Add(this.btnQuitar);
            this.grupoDeposito.Controls.Add(this.lblTotal);
            this.grupoDeposito.Controls.Add(this.btnGuardar);
            this.grupoDeposito.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grupoDeposito.Name = "grupoDeposito";
            this.grupoDeposito.Size = new System.Drawing.Size(1000, 330);
            // 
            // labelControl5
            // 
            this.labelControl5.AutoSize = true;
            this.labelControl5.Location = new System.Drawing.Point(10, 28);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Text = "Fecha";
            // 
            // dateEditFecha
            // 
            this.dateEditFecha.Location = new System.Drawing.Point(60, 25);
            this.dateEditFecha.Name = "dateEditFecha";
            this.dateEditFecha.Size = new System.Drawing.Size(120, 20);
            // 
            // labelControl6
            // 
            this.labelControl6.AutoSize = true;
            this.labelControl6.Location = new System.Drawing.Point(195, 28);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Text = "Boleta";
            // 
            // txtBoleta
            // 
            this.txtBoleta.Location = new System.Drawing.Point(240, 25);
            this.txtBoleta.Name = "txtBoleta";
            this.txtBoleta.Size = new System.Drawing.Size(100, 20);
            // 
            // labelControl7
            // 
            this.labelControl7.AutoSize = true;
            this.labelControl7.Location = new System.Drawing.Point(355, 28);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Text = "Cuenta bancaria";
            // 
            // lookUpCuentaBancaria
            // 
            this.lookUpCuentaBancaria.Location = new System.Drawing.Point(450, 25);
            this.lookUpCuentaBancaria.Name = "lookUpCuentaBancaria";
            this.lookUpCuentaBancaria.Size = new System.Drawing.Size(240, 20);
            // 
            // labelControl8
            // 
            this.labelControl8.AutoSize = true;
            this.labelControl8.Location = new System.Drawing.Point(705, 28);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Text = "Efectivo";
            // 
            // txtEfectivo
            // 
            this.txtEfectivo.Location = new System.Drawing.Point(755, 25);
            this.txtEfectivo.Name = "txtEfectivo";
            this.txtEfectivo.Size = new System.Drawing.Size(90, 20);
            // 
            // btnAgregarEfectivo
            // 
            this.btnAgregarEfectivo.Location = new System.Drawing.Point(855, 23);
            this.btnAgregarEfectivo.Name = "btnAgregarEfectivo";
            this.btnAgregarEfectivo.Size = new System.Drawing.Size(115, 24);
            this.btnAgregarEfectivo.Text = "Agregar efectivo";
            this.btnAgregarEfectivo.Click += new System.EventHandler(this.btnAgregarEfectivo_Click);
            // 
            // gcCartera
            // 
            this.gcCartera.Location = new System.Drawing.Point(10, 55);
            this.gcCartera.MainView = this.gvCartera;
            this.gcCartera.Name = "gcCartera";
            this.gcCartera.Size = new System.Drawing.Size(440, 230);
            this.gcCartera.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCartera});
            // 
            // gvCartera
            // 
            this.gvCartera.GridControl = this.gcCartera;
            this.gvCartera.Name = "gvCartera";
            this.gvCartera.OptionsBehavior.Editable = false;
            this.gvCartera.OptionsView.ShowGroupPanel = false;
            // 
            // btnAgregarCheque
            // 
            this.btnAgregarCheque.Location = new System.Drawing.Point(455, 150);
            this.btnAgregarCheque.Name = "btnAgregarCheque";
            this.btnAgregarCheque.Size = new System.Drawing.Size(70, 24);
            this.btnAgregarCheque.Text = "Agregar >";
            this.btnAgregarCheque.Click += new System.EventHandler(this.btnAgregarCheque_Click);
            // 
            // gcDetalle
            // 
            this.gcDetalle.Location = new System.Drawing.Point(530, 55);
            this.gcDetalle.MainView = this.gvDetalle;
            this.gcDetalle.Name = "gcDetalle";
            this.gcDetalle.Size = new System.Drawing.Size(440, 230);
            this.gcDetalle.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDetalle});
            // 
            // gvDetalle
            // 
            this.gvDetalle.GridControl = this.gcDetalle;
            this.gvDetalle.Name = "gvDetalle";
            this.gvDetalle.OptionsBehavior.Editable = false;
            this.gvDetalle.OptionsView.ShowGroupPanel = false;
            // 
            // btnQuitar
            // 
            this.btnQuitar.Location = new System.Drawing.Point(530, 295);
            this.btnQuitar.Name = "btnQuitar";
            this.btnQuitar.Size = new System.Drawing.Size(70, 24);
            this.btnQuitar.Text = "Quitar";
            this.btnQuitar.Click += new System.EventHandler(this.btnQuitar_Click);
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(620, 300);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Text = "Total 0,00";
            // 
            // btnGuardar
            // 
            this.btnGuardar.Location = new System.Drawing.Point(880, 295);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(90, 24);
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // frmListadoDepositos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.Controls.Add(this.gcDepositos);
            this.Controls.Add(this.grupoDeposito);
            this.Controls.Add(this.panelFiltros);
            this.Name = "frmListadoDepositos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Depósitos Bancarios";
            this.panelFiltros.ResumeLayout(false);
            this.grupoDeposito.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelFiltros;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtFiltroNumero;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit dateEditDesde;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit dateEditHasta;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtFiltroImporte;
        private DevExpress.XtraEditors.SimpleButton btnBuscar;
        private DevExpress.XtraEditors.SimpleButton btnNuevo;
        private DevExpress.XtraEditors.SimpleButton btnModificar;
        private DevExpress.XtraEditors.SimpleButton btnEliminar;
        private DevExpress.XtraEditors.SimpleButton btnCerrar;
        private DevExpress.XtraGrid.GridControl gcDepositos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDepositos;
        private DevExpress.XtraEditors.GroupControl grupoDeposito;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.DateEdit dateEditFecha;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txtBoleta;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LookUpEdit lookUpCuentaBancaria;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txtEfectivo;
        private DevExpress.XtraEditors.SimpleButton btnAgregarEfectivo;
        private DevExpress.XtraGrid.GridControl gcCartera;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCartera;
        private DevExpress.XtraEditors.SimpleButton btnAgregarCheque;
        private DevExpress.XtraGrid.GridControl gcDetalle;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDetalle;
        private DevExpress.XtraEditors.SimpleButton btnQuitar;
        private DevExpress.XtraEditors.LabelControl lblTotal;
        private DevExpress.XtraEditors.SimpleButton btnGuardar;
    }
}
