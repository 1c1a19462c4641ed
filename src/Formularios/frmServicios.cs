/*
 * A dialog that creates a new service record when constructed with null, or edits the one passed
 * in. On Load it fills the lookup editors from data-access calls, copies an existing record into
 * the controls and registers required-field rules. Saving checks those rules and the price text,
 * copies the controls back into the record (with fixed defaults for a new one) and passes it to
 * ServiciosDA.InsUpd. Deleting calls ServiciosDA.Eliminar with the record's Generadorid. Both set
 * DialogResult to OK on success, which closes the form when it is shown modally.
 */
using System;
using Alpha.Contable.Complementos.DA;
using Alpha.Contable.Complementos.Entities;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using System.Data.OleDb;
using DevExpress.XtraGrid;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.Shared;


namespace Alpha.Contable.Complementos.Formularios
{
    public class frmServicios : System.Windows.Forms.Form
    {
        /// <summary>
        /// True when the constructor received null. It decides whether Load fills the controls,
        /// whether CargarDatosIngresados builds a new Servicios, and whether Eliminar is enabled.
        /// </summary>
        private bool crear;
        /// <summary>
        /// Null in create mode until the first save attempt, when CargarDatosIngresados assigns a
        /// new instance.
        /// </summary>
        private Servicios servicio;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.CheckEdit checkEditNoFacturable;
        private DevExpress.XtraEditors.MemoEdit txtObservaciones;
        private DevExpress.XtraEditors.RadioGroup radioPara;
        private DevExpress.XtraEditors.LookUpEdit comboCuentaVentas;
        private DevExpress.XtraEditors.LookUpEdit comboCuenta;
        private DevExpress.XtraEditors.LookUpEdit comboMoneda;
        private DevExpress.XtraEditors.LookUpEdit comboSeccion;
        private DevExpress.XtraEditors.TextEdit txtNombre;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlNombre;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlSeccion;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlMoneda;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlCuenta;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlCuentaVentas;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlPara;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlObservaciones;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlNoFacturable;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.ComboBoxEdit comboRubro;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlRubro;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider validador;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton cmdCancelar;
        private DevExpress.XtraEditors.SimpleButton cmdEliminar;
        private DevExpress.XtraEditors.SimpleButton cmdGuardar;
        private DevExpress.XtraEditors.TextEdit txtPVenta_UC_Cli;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private System.ComponentModel.IContainer components = null;
                
        public frmServicios(Servicios servicio)
        {
            InitializeComponent();
            crear = servicio == null;
            this.servicio = servicio;
            Text = (crear ? "Crear servicio" : "Editar servicio");
            // In create mode there is no record to delete, and btnEliminar_Click reads
            // servicio.Generadorid.
            cmdEliminar.Enabled = !crear;

            KeyDown += frmServicios_KeyDown;
        }

        private void frmServicios_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Routes F2 through the button, so it gets the same demo check, validation and save as
            // a click.
            if (e.KeyCode == System.Windows.Forms.Keys.F2)
                cmdGuardar.PerformClick();
        }

        private void frmServicios_Load(object sender, System.EventArgs e)
        {
            // The form is created only to borrow its image collection. ImageIndex 13 on Guardar
            // and 2 on Eliminar index into it.
            frmApariencia fApariencia = new frmApariencia();
            cmdGuardar.ImageList = fApariencia.imageCollection1;
            cmdEliminar.ImageList = fApariencia.imageCollection1;
            cmdCancelar.ImageList = fApariencia.imageCollection1;

            comboSeccion.Properties.DataSource = OtrosDA.GetSecciones();
            comboMoneda.Properties.DataSource = OtrosDA.GetMonedas();
            // The same account list is bound to both the purchase and the sales account lookups.
            var cuentas = CuentasDA.selectCuentasAsientos(Program.IdEmpresa);
            comboCuenta.Properties.DataSource = cuentas;
            comboCuentaVentas.Properties.DataSource = cuentas;
            
            // Rubros are added as plain strings, so comboRubro.EditValue is a string, or null if
            // nothing is chosen.
            foreach (string rubro in OtrosDA.GetRubrosServicios())            
                comboRubro.Properties.Items.Add(rubro);
            
            // The lookups are set by id. Each must match a Generadorid in its data source (the
            // ValueMember) for its display text to appear.
            if (!crear)
            {
                txtNombre.Text = servicio.Servicio;
                comboSeccion.EditValue = servicio.Id_Seccion;
                comboMoneda.EditValue = servicio.Id_MonedaBase;
                radioPara.EditValue = servicio.Servicio_Para;
                comboRubro.EditValue = servicio.Rubro;
                comboCuenta.EditValue = servicio.Id_Cuenta_Compra;
                comboCuentaVentas.EditValue = servicio.Id_Cuenta_Venta;
                txtObservaciones.EditValue = servicio.Observaciones;
                // Edad_Desde is used as a flag here: any nonzero value checks the box.
                // CargarDatosIngresados writes back exactly 1 or 0.
                checkEditNoFacturable.Checked = servicio.Edad_Desde != 0;
                txtPVenta_UC_Cli.Text = servicio.PVenta_UC_Cli.ToString();
            }
            CargarValidacionesControles();
        }

        private void CargarValidacionesControles()
        {
            // One rule object is reused for six controls, with its ErrorText changed before each
            // registration. Rubro, Observaciones, the checkbox and the price have no rule.
            ConditionValidationRule validacionRequeridos = new ConditionValidationRule();
            validacionRequeridos.ConditionOperator = ConditionOperator.IsNotBlank;
            validacionRequeridos.ErrorType = ErrorType.Critical;

            validacionRequeridos.ErrorText = "Debe ingresar el Nombre del Servicio";
            validador.SetValidationRule(txtNombre, validacionRequeridos);
            validacionRequeridos.ErrorText = "Debe seleccionar la Sección";
            validador.SetValidationRule(comboSeccion, validacionRequeridos);
            validacionRequeridos.ErrorText = "Debe seleccionar la Moneda";
            validador.SetValidationRule(comboMoneda, validacionRequeridos);
            validacionRequeridos.ErrorText = "Debe seleccionar la Cuenta Contable";
            validador.SetValidationRule(comboCuenta, validacionRequeridos);
            validacionRequeridos.ErrorText = "Debe seleccionar la Cuenta Contable Ventas";
            validador.SetValidationRule(comboCuentaVentas, validacionRequeridos);
            validacionRequeridos.ErrorText = "Debe seleccionar para que es el Servicio";
            validador.SetValidationRule(radioPara, validacionRequeridos);
        }

        /// <summary>
        /// Call only after validation and the price check pass. The decimal casts throw on a null
        /// EditValue, and radioPara's items are 0m, 1m and 2m, which fits the cast.
        /// </summary>
        private void CargarDatosIngresados()
        {
            if (crear)
            {
                // A new record gets Generadorid 0, which is the id passed to InsUpd, plus fixed
                // values for the other fields set here.
                servicio = new Servicios();
                servicio.Generadorid = 0;
                servicio.Id_Unidad_Servicio = 2;
                servicio.Id_Tipo_Servicio = 14;
                servicio.Unidad_PVenta = "Por Servicio";
                servicio.Edad_Hasta = 100;
                servicio.Id_Programa = 6;
            }
            servicio.Servicio = txtNombre.Text;
            servicio.Observaciones = txtObservaciones.Text;
            servicio.Id_Seccion = (decimal)comboSeccion.EditValue;
            servicio.Id_MonedaBase = (decimal)comboMoneda.EditValue;
            servicio.Servicio_Para = (decimal)radioPara.EditValue;
            servicio.Rubro = (string)comboRubro.EditValue;
            servicio.Id_Cuenta_Compra = (decimal)comboCuenta.EditValue;
            servicio.Id_Cuenta_Venta = (decimal)comboCuentaVentas.EditValue;
            // Checked gives 1.0 and unchecked gives 0.0. Load reads this back through the nonzero
            // test.
            servicio.Edad_Desde = checkEditNoFacturable.Checked ? 1.0m : 0.0m;
            // Both this call and decimal.TryParse in btnGuardar_Click use the current culture, so
            // text that passed that check converts here.
            servicio.PVenta_UC_Cli = Convert.ToDecimal(txtPVenta_UC_Cli.Text);
        }

        private void btnGuardar_Click(System.Object sender, System.EventArgs e)
        {
            // If the demo access check returns false, nothing is validated or saved.
            if (!General.ComprobarAccesoModulosDemo()) return;

            if (!validador.Validate()) return;
            // The price has no validation rule, so it is parsed here and the parsed value is
            // discarded.
            if (!decimal.TryParse(txtPVenta_UC_Cli.Text, out _))
            {
                XtraMessageBox.Show("Debe ingresar un Precio de Venta válido", "Error",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }
            CargarDatosIngresados();

            string msg;
            // On failure, msg holds the text shown to the user and the form stays open with its
            // inputs. In create mode crear stays true, so a retry builds a fresh Servicios again.
            if (ServiciosDA.InsUpd(servicio.Generadorid, servicio, out msg))
            {
                XtraMessageBox.Show("Se guardó el servicio exitosamente", "Todo OK", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                // Setting DialogResult closes the form when it was opened with ShowDialog.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            else
            { 
                XtraMessageBox.Show(msg, "No se pudo guardar el servicio", 
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }

        private void btnCancelar_Click(object sender, System.EventArgs e)
        {
            // cmdCancelar already has DialogResult Cancel and is the form's CancelButton, so Esc
            // ends here too.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void btnEliminar_Click(object sender, System.EventArgs e)
        {
            if (!General.ComprobarAccesoModulosDemo()) return;
            // Only reachable in edit mode, since the button is disabled otherwise. No confirmation
            // is asked before the call.
            if (ServiciosDA.Eliminar(servicio.Generadorid))
            {
                XtraMessageBox.Show("Se eliminó el servicio exitosamente", "Todo OK", 
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            else
            {
                XtraMessageBox.Show("No se pudo eliminar el servicio", "Error", 
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns the validation provider created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the button panel is docked top and the layout control bottom.
        /// radioPara's items carry decimal values 0m, 1m and 2m. Each lookup uses Generadorid as
        /// ValueMember with empty NullText, and the price box sits beside the label in an item
        /// whose own caption is hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.comboRubro = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkEditNoFacturable = new DevExpress.XtraEditors.CheckEdit();
            this.txtObservaciones = new DevExpress.XtraEditors.MemoEdit();
            this.radioPara = new DevExpress.XtraEditors.RadioGroup();
            this.comboCuentaVentas = new DevExpress.XtraEditors.LookUpEdit();
            this.comboCuenta = new DevExpress.XtraEditors.LookUpEdit();
            this.comboMoneda = new DevExpress.XtraEditors.LookUpEdit();
            this.comboSeccion = new DevExpress.XtraEditors.LookUpEdit();
            this.txtNombre = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlNombre = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlSeccion = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlMoneda = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlCuenta = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlCuentaVentas = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlPara = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlObservaciones = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlNoFacturable = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlRubro = new DevExpress.XtraLayout.LayoutControlItem();
            this.validador = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.cmdCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.cmdEliminar = new DevExpress.XtraEditors.SimpleButton();
            this.cmdGuardar = new DevExpress.XtraEditors.SimpleButton();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.txtPVenta_UC_Cli = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboRubro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNoFacturable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObservaciones.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioPara.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboCuentaVentas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboCuenta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboMoneda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSeccion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlNombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSeccion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMoneda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCuenta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCuentaVentas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlPara)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlObservaciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlNoFacturable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlRubro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.validador)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPVenta_UC_Cli.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.comboRubro);
            this.layoutControl1.Controls.Add(this.checkEditNoFacturable);
            this.layoutControl1.Controls.Add(this.txtObservaciones);
            this.layoutControl1.Controls.Add(this.radioPara);
            this.layoutControl1.Controls.Add(this.comboCuentaVentas);
            this.layoutControl1.Controls.Add(this.comboCuenta);
            this.layoutControl1.Controls.Add(this.comboMoneda);
            this.layoutControl1.Controls.Add(this.comboSeccion);
            this.layoutControl1.Controls.Add(this.txtPVenta_UC_Cli);
            this.layoutControl1.Controls.Add(this.txtNombre);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.layoutControl1.Location = new System.Drawing.Point(0, 169);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(627, 293);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // comboRubro
            // 
            this.comboRubro.Location = new System.Drawing.Point(132, 183);
            this.comboRubro.Name = "comboRubro";
            this.comboRubro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboRubro.Size = new System.Drawing.Size(483, 20);
            this.comboRubro.StyleController = this.layoutControl1;
            this.comboRubro.TabIndex = 15;
            // 
            // checkEditNoFacturable
            // 
            this.checkEditNoFacturable.Location = new System.Drawing.Point(12, 207);
            this.checkEditNoFacturable.Name = "checkEditNoFacturable";
            this.checkEditNoFacturable.Properties.Caption = "Concepto No Facturable (Ventas)";
            this.checkEditNoFacturable.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditNoFacturable.Size = new System.Drawing.Size(189, 19);
            this.checkEditNoFacturable.StyleController = this.layoutControl1;
            this.checkEditNoFacturable.TabIndex = 12;
            // 
            // txtObservaciones
            // 
            this.txtObservaciones.Location = new System.Drawing.Point(132, 161);
            this.txtObservaciones.Name = "txtObservaciones";
            this.txtObservaciones.Size = new System.Drawing.Size(483, 18);
            this.txtObservaciones.StyleController = this.layoutControl1;
            this.txtObservaciones.TabIndex = 10;
            // 
            // radioPara
            // 
            this.radioPara.Location = new System.Drawing.Point(132, 132);
            this.radioPara.Name = "radioPara";
            this.radioPara.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
                new DevExpress.XtraEditors.Controls.RadioGroupItem(0m, "Compras"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(1m, "Ventas"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(2m, "Compras/Ventas")});
            this.radioPara.Size = new System.Drawing.Size(483, 25);
            this.radioPara.StyleController = this.layoutControl1;
            this.radioPara.TabIndex = 9;
            // 
            // comboCuentaVentas
            // 
            this.comboCuentaVentas.Location = new System.Drawing.Point(132, 108);
            this.comboCuentaVentas.Name = "comboCuentaVentas";
            this.comboCuentaVentas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboCuentaVentas.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CuentaNombre", "Cuenta"),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CuentaNumero", "Número")});
            this.comboCuentaVentas.Properties.DisplayMember = "CuentaNombre";
            this.comboCuentaVentas.Properties.NullText = "";
            this.comboCuentaVentas.Properties.ValueMember = "Generadorid";
            this.comboCuentaVentas.Size = new System.Drawing.Size(483, 20);
            this.comboCuentaVentas.StyleController = this.layoutControl1;
            this.comboCuentaVentas.TabIndex = 8;
            // 
            // comboCuenta
            // 
            this.comboCuenta.Location = new System.Drawing.Point(132, 84);
            this.comboCuenta.Name = "comboCuenta";
            this.comboCuenta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboCuenta.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CuentaNombre", "Cuenta"),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CuentaNumero", "Número")});
            this.comboCuenta.Properties.DisplayMember = "CuentaNombre";
            this.comboCuenta.Properties.NullText = "";
            this.comboCuenta.Properties.ValueMember = "Generadorid";
            this.comboCuenta.Size = new System.Drawing.Size(483, 20);
            this.comboCuenta.StyleController = this.layoutControl1;
            this.comboCuenta.TabIndex = 7;
            // 
            // comboMoneda
            // 
            this.comboMoneda.Location = new System.Drawing.Point(132, 60);
            this.comboMoneda.Name = "comboMoneda";
            this.comboMoneda.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboMoneda.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Moneda", "Moneda")});
            this.comboMoneda.Properties.DisplayMember = "Moneda";
            this.comboMoneda.Properties.NullText = "";
            this.comboMoneda.Properties.ValueMember = "Generadorid";
            this.comboMoneda.Size = new System.Drawing.Size(483, 20);
            this.comboMoneda.StyleController = this.layoutControl1;
            this.comboMoneda.TabIndex = 6;
            // 
            // comboSeccion
            // 
            this.comboSeccion.Location = new System.Drawing.Point(132, 36);
            this.comboSeccion.Name = "comboSeccion";
            this.comboSeccion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboSeccion.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nombre", "Sección")});
            this.comboSeccion.Properties.DisplayMember = "Nombre";
            this.comboSeccion.Properties.NullText = "";
            this.comboSeccion.Properties.ValueMember = "Generadorid";
            this.comboSeccion.Size = new System.Drawing.Size(483, 20);
            this.comboSeccion.StyleController = this.layoutControl1;
            this.comboSeccion.TabIndex = 5;
            // 
            // txtNombre
            // 
            this.txtNombre.Location = new System.Drawing.Point(132, 12);
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new System.Drawing.Size(483, 20);
            this.txtNombre.StyleController = this.layoutControl1;
            this.txtNombre.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlNombre,
                this.layoutControlSeccion,
                this.layoutControlMoneda,
                this.layoutControlCuenta,
                this.layoutControlCuentaVentas,
                this.layoutControlPara,
                this.layoutControlObservaciones,
                this.layoutControlNoFacturable,
                this.emptySpaceItem2,
                this.layoutControlRubro,
                this.emptySpaceItem1,
                this.emptySpaceItem3,
                this.simpleLabelItem1,
                this.layoutControlItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(627, 293);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlNombre
            // 
            this.layoutControlNombre.Control = this.txtNombre;
            this.layoutControlNombre.CustomizationFormText = "Nombre";
            this.layoutControlNombre.Location = new System.Drawing.Point(0, 0);
            this.layoutControlNombre.Name = "layoutControlNombre";
            this.layoutControlNombre.Size = new System.Drawing.Size(607, 24);
            this.layoutControlNombre.Text = "Nombre";
            this.layoutControlNombre.TextSize = new System.Drawing.Size(117, 13);
            // 
            // layoutControlSeccion
            // 
            this.layoutControlSeccion.Control = this.comboSeccion;
            this.layoutControlSeccion.CustomizationFormText = "Sección de";
            this.layoutControlSeccion.Location = new System.Drawing.Point(0, 24);
            this.layoutControlSeccion.Name = "layoutControlSeccion";
            this.layoutControlSeccion.Size = new System.Drawing.Size(607, 24);
            this.layoutControlSeccion.Text = "Sección de";
            this.layoutControlSeccion.TextSize = new System.Drawing.Size(117, 13);
            // 
            // layoutControlMoneda
            // 
            this.layoutControlMoneda.Control = this.comboMoneda;
            this.layoutControlMoneda.CustomizationFormText = "layoutControlMoneda";
            this.layoutControlMoneda.Location = new System.Drawing.Point(0, 48);
            this.layoutControlMoneda.Name = "layoutControlMoneda";
            this.layoutControlMoneda.Size = new System.Drawing.Size(607, 24);
            this.layoutControlMoneda.Text = "Moneda Precio";
            this.layoutControlMoneda.TextSize = new System.Drawing.Size(117, 13);
            // 
            // layoutControlCuenta
            // 
            this.layoutControlCuenta.Control = this.comboCuenta;
            this.layoutControlCuenta.CustomizationFormText = "Cuenta Contable";
            this.layoutControlCuenta.Location = new System.Drawing.Point(0, 72);
            this.layoutControlCuenta.Name = "layoutControlCuenta";
            this.layoutControlCuenta.Size = new System.Drawing.Size(607, 24);
            this.layoutControlCuenta.Text = "Cuenta Contable";
            this.layoutControlCuenta.TextSize = new System.Drawing.Size(117, 13);
            // 
            // layoutControlCuentaVentas
            // 
            this.layoutControlCuentaVentas.Control = this.comboCuentaVentas;
            this.layoutControlCuentaVentas.CustomizationFormText = "Cuenta Contable Ventas";
            this.layoutControlCuentaVentas.Location = new System.Drawing.Point(0, 96);
            this.layoutControlCuentaVentas.Name = "layoutControlCuentaVentas";
            this.layoutControlCuentaVentas.Size = new System.Drawing.Size(607, 24);
            this.layoutControlCuentaVentas.Text = "Cuenta Contable Ventas";
            this.layoutControlCuentaVentas.TextSize = new System.Drawing.Size(117, 13);
            // 
            // layoutControlPara
            // 
            this.layoutControlPara.Control = this.radioPara;
            this.layoutControlPara.CustomizationFormText = "Servicio Utilizado Para";
            this.layoutControlPara.Location = new System.Drawing.Point(0, 120);
            this.layoutControlPara.Name = "layoutControlPara";
            this.layoutControlPara.Size = new System.Drawing.Size(607, 29);
            this.layoutControlPara.Text = "Servicio Utilizado Para";
            this.layoutControlPara.TextSize = new System.Drawing.Size(117, 13);
            // 
            // layoutControlObservaciones
            // 
            this.layoutControlObservaciones.Control = this.txtObservaciones;
            this.layoutControlObservaciones.CustomizationFormText = "Observaciones";
            this.layoutControlObservaciones.Location = new System.Drawing.Point(0, 149);
            this.layoutControlObservaciones.Name = "layoutControlObservaciones";
            this.layoutControlObservaciones.Size = new System.Drawing.Size(607, 22);
            this.layoutControlObservaciones.Text = "Observaciones";
            this.layoutControlObservaciones.TextSize = new System.Drawing.Size(117, 13);
            // 
            // layoutControlNoFacturable
            // 
            this.layoutControlNoFacturable.Control = this.checkEditNoFacturable;
            this.layoutControlNoFacturable.CustomizationFormText = "layoutControlNoFacturable";
            this.layoutControlNoFacturable.Location = new System.Drawing.Point(0, 195);
            this.layoutControlNoFacturable.MaxSize = new System.Drawing.Size(193, 23);
            this.layoutControlNoFacturable.MinSize = new System.Drawing.Size(193, 23);
            this.layoutControlNoFacturable.Name = "layoutControlNoFacturable";
            this.layoutControlNoFacturable.Size = new System.Drawing.Size(193, 24);
            this.layoutControlNoFacturable.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlNoFacturable.Text = "layoutControlNoFacturable";
            this.layoutControlNoFacturable.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlNoFacturable.TextToControlDistance = 0;
            this.layoutControlNoFacturable.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(193, 195);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(104, 24);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(414, 24);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlRubro
            // 
            this.layoutControlRubro.Control = this.comboRubro;
            this.layoutControlRubro.CustomizationFormText = "layoutControlRubro";
            this.layoutControlRubro.Location = new System.Drawing.Point(0, 171);
            this.layoutControlRubro.Name = "layoutControlRubro";
            this.layoutControlRubro.Size = new System.Drawing.Size(607, 24);
            this.layoutControlRubro.Text = "Clasificacion / Rubro";
            this.layoutControlRubro.TextSize = new System.Drawing.Size(117, 13);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.cmdCancelar);
            this.panelControl1.Controls.Add(this.cmdEliminar);
            this.panelControl1.Controls.Add(this.cmdGuardar);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(627, 68);
            this.panelControl1.TabIndex = 7;
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancelar.Location = new System.Drawing.Point(266, 2);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(90, 61);
            this.cmdCancelar.TabIndex = 3;
            this.cmdCancelar.Text = "Cancelar [ESC]";
            this.cmdCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // cmdEliminar
            // 
            this.cmdEliminar.ImageIndex = 2;
            this.cmdEliminar.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.cmdEliminar.Location = new System.Drawing.Point(96, 2);
            this.cmdEliminar.Name = "cmdEliminar";
            this.cmdEliminar.Size = new System.Drawing.Size(57, 58);
            this.cmdEliminar.TabIndex = 0;
            this.cmdEliminar.TabStop = false;
            this.cmdEliminar.Text = "Eliminar";
            this.cmdEliminar.Click += new System.EventHandler(this.btnEliminar_Click);
            // 
            // cmdGuardar
            // 
            this.cmdGuardar.AutoWidthInLayoutControl = true;
            this.cmdGuardar.ImageIndex = 13;
            this.cmdGuardar.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.cmdGuardar.Location = new System.Drawing.Point(18, 2);
            this.cmdGuardar.Name = "cmdGuardar";
            this.cmdGuardar.Size = new System.Drawing.Size(74, 58);
            this.cmdGuardar.TabIndex = 0;
            this.cmdGuardar.TabStop = false;
            this.cmdGuardar.Tag = "1";
            this.cmdGuardar.Text = "Guardar [F2]";
            this.cmdGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(175, 219);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(432, 24);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 243);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(607, 30);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.CustomizationFormText = "Pr. Venta en $";
            this.simpleLabelItem1.Location = new System.Drawing.Point(0, 219);
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            this.simpleLabelItem1.Size = new System.Drawing.Size(121, 24);
            this.simpleLabelItem1.Text = "Pr. Venta en $";
            this.simpleLabelItem1.TextSize = new System.Drawing.Size(117, 13);
            // 
            // txtPVenta_UC_Cli
            // 
            this.txtPVenta_UC_Cli.Location = new System.Drawing.Point(133, 231);
            this.txtPVenta_UC_Cli.Name = "txtPVenta_UC_Cli";
            this.txtPVenta_UC_Cli.Size = new System.Drawing.Size(50, 20);
            this.txtPVenta_UC_Cli.StyleController = this.layoutControl1;
            this.txtPVenta_UC_Cli.TabIndex = 4;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtPVenta_UC_Cli;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(121, 219);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(54, 24);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // frmServicios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancelar;
            this.ClientSize = new System.Drawing.Size(627, 462);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.layoutControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmServicios";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Edicion / Ingreso de un Servicio";
            this.Load += new System.EventHandler(this.frmServicios_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboRubro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNoFacturable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObservaciones.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioPara.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboCuentaVentas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboCuenta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboMoneda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSeccion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlNombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSeccion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMoneda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCuenta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCuentaVentas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlPara)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlObservaciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlNoFacturable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlRubro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.validador)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPVenta_UC_Cli.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
