namespace Alpha.Contable.Complementos.Formularios
{
    partial class frmEstadisticoGastos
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
            this.components = new System.ComponentModel.Container();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gcBalanceGestion = new DevExpress.XtraGrid.GridControl();
            this.gvBalanceGestion = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnBalanceDeGestion = new System.Windows.Forms.Button();
            this.btnCargarDatos = new System.Windows.Forms.Button();
            this.dateEditFechaHasta = new DevExpress.XtraEditors.DateEdit();
            this.dateEditFechaDesde = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditProveedor = new DevExpress.XtraEditors.LookUpEdit();
            this.lbltCliente = new DevExpress.XtraEditors.LabelControl();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupValores = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LayoutControlAnticipos = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup2 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.button15 = new System.Windows.Forms.Button();
            this.button13 = new System.Windows.Forms.Button();
            this.button14 = new System.Windows.Forms.Button();
            this.button12 = new System.Windows.Forms.Button();
            this.gcEstadisticoRendicionesTercerosComprobantes = new DevExpress.XtraGrid.GridControl();
            this.gvEstadisticoRendicionesTercerosComprobantes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcEstadisticoRendicionesTerceros = new DevExpress.XtraGrid.GridControl();
            this.gvEstadisticoRendicionesTerceros = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.button11 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.gcEstadisticoRendicionesPropiasComprobantes = new DevExpress.XtraGrid.GridControl();
            this.gvEstadisticoRendicionesPropiasComprobantes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.button3 = new System.Windows.Forms.Button();
            this.gcEstadisticoRendicionesPropias = new DevExpress.XtraGrid.GridControl();
            this.gvEstadisticoRendicionesPropias = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.button4 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.cmdGastosPropiosComprobantes = new System.Windows.Forms.Button();
            this.cmdImprimirGastosPropiosComprobantes = new System.Windows.Forms.Button();
            this.cmdImprimirGastosPropios = new System.Windows.Forms.Button();
            this.cmdExportarGastosPropios = new System.Windows.Forms.Button();
            this.gcEstadisticosTerceros = new DevExpress.XtraGrid.GridControl();
            this.gvEstadisticosTerceros = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcEstadisticosTercerosComprobantes = new DevExpress.XtraGrid.GridControl();
            this.gvEstadisticosTercerosComprobantes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcGastosPropios = new DevExpress.XtraGrid.GridControl();
            this.gvGastosPropios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcGastosPropiosComprobantes = new DevExpress.XtraGrid.GridControl();
            this.gvGastosPropiosComprobantes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup3 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup10 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.colNombreComprobante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroComprobante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaVencimiento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCarpeta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.layoutControlGroup11 = new DevExpress.XtraLayout.LayoutControlGroup();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcBalanceGestion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBalanceGestion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaHasta.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaHasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaDesde.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaDesde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditProveedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupValores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlAnticipos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcEstadisticoRendicionesTercerosComprobantes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEstadisticoRendicionesTercerosComprobantes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcEstadisticoRendicionesTerceros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEstadisticoRendicionesTerceros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcEstadisticoRendicionesPropiasComprobantes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEstadisticoRendicionesPropiasComprobantes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcEstadisticoRendicionesPropias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEstadisticoRendicionesPropias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcEstadisticosTerceros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEstadisticosTerceros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcEstadisticosTercerosComprobantes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEstadisticosTercerosComprobantes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGastosPropios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGastosPropios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGastosPropiosComprobantes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGastosPropiosComprobantes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.Controls.Add(this.gcBalanceGestion);
            this.groupControl1.Controls.Add(this.btnBalanceDeGestion);
            this.groupControl1.Controls.Add(this.btnCargarDatos);
            this.groupControl1.Controls.Add(this.dateEditFechaHasta);
            this.groupControl1.Controls.Add(this.dateEditFechaDesde);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.labelControl18);
            this.groupControl1.Controls.Add(this.lookUpEditProveedor);
            this.groupControl1.Controls.Add(this.lbltCliente);
            this.groupControl1.Location = new System.Drawing.Point(6, 7);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1053, 101);
            this.groupControl1.TabIndex = 8;
            this.groupControl1.Text = "Datos  del Comprobante";
            // 
            // gcBalanceGestion
            // 
            this.gcBalanceGestion.Location = new System.Drawing.Point(183, 5);
            this.gcBalanceGestion.MainView = this.gvBalanceGestion;
            this.gcBalanceGestion.Name = "gcBalanceGestion";
            this.gcBalanceGestion.Size = new System.Drawing.Size(516, 167);
            this.gcBalanceGestion.TabIndex = 12;
            this.gcBalanceGestion.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvBalanceGestion});
            this.gcBalanceGestion.Visible = false;
            // 
            // gvBalanceGestion
            // 
            this.gvBalanceGestion.GridControl = this.gcBalanceGestion;
            this.gvBalanceGestion.Name = "gvBalanceGestion";
            // 
            // btnBalanceDeGestion
            // 
            this.btnBalanceDeGestion.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnBalanceDeGestion.Location = new System.Drawing.Point(721, 39);
            this.btnBalanceDeGestion.Name = "btnBalanceDeGestion";
            this.btnBalanceDeGestion.Size = new System.Drawing.Size(133, 42);
            this.btnBalanceDeGestion.TabIndex = 2;
            this.btnBalanceDeGestion.Text = "Balance de Gestion";
            this.btnBalanceDeGestion.UseVisualStyleBackColor = true;
            this.btnBalanceDeGestion.Click += new System.EventHandler(this.btnBalanceDeGestion_Click);
            // 
            // btnCargarDatos
            // 
            this.btnCargarDatos.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnCargarDatos.Location = new System.Drawing.Point(895, 39);
            this.btnCargarDatos.Name = "btnCargarDatos";
            this.btnCargarDatos.Size = new System.Drawing.Size(133, 42);
            this.btnCargarDatos.TabIndex = 2;
            this.btnCargarDatos.Text = "Cargar Datos";
            this.btnCargarDatos.UseVisualStyleBackColor = true;
            this.btnCargarDatos.Click += new System.EventHandler(this.btnCargarDatos_Click);
            // 
            // dateEditFechaHasta
            // 
            this.dateEditFechaHasta.EditValue = null;
            this.dateEditFechaHasta.EnterMoveNextControl = true;
            this.dateEditFechaHasta.Location = new System.Drawing.Point(111, 67);
            this.dateEditFechaHasta.Name = "dateEditFechaHasta";
            this.dateEditFechaHasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditFechaHasta.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditFechaHasta.Size = new System.Drawing.Size(131, 20);
            this.dateEditFechaHasta.TabIndex = 1;
            this.dateEditFechaHasta.EditValueChanged += new System.EventHandler(this.dateEdit1_EditValueChanged);
            // 
            // dateEditFechaDesde
            // 
            this.dateEditFechaDesde.EditValue = null;
            this.dateEditFechaDesde.EnterMoveNextControl = true;
            this.dateEditFechaDesde.Location = new System.Drawing.Point(111, 39);
            this.dateEditFechaDesde.Name = "dateEditFechaDesde";
            this.dateEditFechaDesde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditFechaDesde.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditFechaDesde.Size = new System.Drawing.Size(131, 20);
            this.dateEditFechaDesde.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Location = new System.Drawing.Point(15, 68);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(84, 16);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Fecha Hasta:";
            this.labelControl1.Click += new System.EventHandler(this.labelControl18_Click);
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl18.Location = new System.Drawing.Point(15, 40);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(86, 16);
            this.labelControl18.TabIndex = 0;
            this.labelControl18.Text = "Fecha Desde:";
            this.labelControl18.Click += new System.EventHandler(this.labelControl18_Click);
            // 
            // lookUpEditProveedor
            // 
            this.lookUpEditProveedor.Enabled = false;
            this.lookUpEditProveedor.EnterMoveNextControl = true;
            this.lookUpEditProveedor.Location = new System.Drawing.Point(382, 39);
            this.lookUpEditProveedor.Name = "lookUpEditProveedor";
            this.lookUpEditProveedor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditProveedor.Properties.NullText = "";
            this.lookUpEditProveedor.Properties.PopupSizeable = false;
            this.lookUpEditProveedor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookUpEditProveedor.Size = new System.Drawing.Size(269, 20);
            this.lookUpEditProveedor.TabIndex = 0;
            // 
            // lbltCliente
            // 
            this.lbltCliente.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lbltCliente.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lbltCliente.Location = new System.Drawing.Point(303, 40);
            this.lbltCliente.Name = "lbltCliente";
            this.lbltCliente.Size = new System.Drawing.Size(73, 16);
            this.lbltCliente.TabIndex = 0;
            this.lbltCliente.Text = "Proveedor:";
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.CustomizationFormText = "tabbedControlGroup1";
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 2);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.SelectedTabPage = this.layoutControlGroup4;
            this.tabbedControlGroup1.SelectedTabPageIndex = 0;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(1185, 491);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup4,
            this.layoutControlGroupValores,
            this.LayoutControlAnticipos});
            this.tabbedControlGroup1.Text = "tabbedControlGroup1";
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroup4.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup4.CustomizationFormText = "Comprobantes Cancelados";
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(1161, 446);
            this.layoutControlGroup4.Text = "Comprobantes";
            this.layoutControlGroup4.TextLocation = DevExpress.Utils.Locations.Default;
            // 
            // layoutControlGroupValores
            // 
            this.layoutControlGroupValores.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroupValores.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroupValores.CustomizationFormText = "Valores Recibidos";
            this.layoutControlGroupValores.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupValores.Name = "layoutControlGroupValores";
            this.layoutControlGroupValores.Size = new System.Drawing.Size(1161, 446);
            this.layoutControlGroupValores.Text = "Valores";
            this.layoutControlGroupValores.TextLocation = DevExpress.Utils.Locations.Default;
            // 
            // LayoutControlAnticipos
            // 
            this.LayoutControlAnticipos.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.LayoutControlAnticipos.AppearanceGroup.Options.UseFont = true;
            this.LayoutControlAnticipos.CustomizationFormText = "Anticipos";
            this.LayoutControlAnticipos.Location = new System.Drawing.Point(0, 0);
            this.LayoutControlAnticipos.Name = "LayoutControlAnticipos";
            this.LayoutControlAnticipos.Size = new System.Drawing.Size(1161, 446);
            this.LayoutControlAnticipos.Text = "Anticipos";
            this.LayoutControlAnticipos.TextLocation = DevExpress.Utils.Locations.Default;
            // 
            // tabbedControlGroup2
            // 
            this.tabbedControlGroup2.CustomizationFormText = "tabbedControlGroup1";
            this.tabbedControlGroup2.Location = new System.Drawing.Point(0, 2);
            this.tabbedControlGroup2.Name = "tabbedControlGroup1";
            this.tabbedControlGroup2.SelectedTabPage = this.layoutControlGroup1;
            this.tabbedControlGroup2.SelectedTabPageIndex = 0;
            this.tabbedControlGroup2.Size = new System.Drawing.Size(1185, 491);
            this.tabbedControlGroup2.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1,
            this.layoutControlGroup2,
            this.layoutControlGroup3});
            this.tabbedControlGroup2.Text = "tabbedControlGroup1";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroup1.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup1.CustomizationFormText = "Comprobantes Cancelados";
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup4";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1161, 446);
            this.layoutControlGroup1.Text = "Comprobantes";
            this.layoutControlGroup1.TextLocation = DevExpress.Utils.Locations.Default;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroup2.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup2.CustomizationFormText = "Valores Recibidos";
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroupValores";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1161, 446);
            this.layoutControlGroup2.Text = "Valores";
            this.layoutControlGroup2.TextLocation = DevExpress.Utils.Locations.Default;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroup3.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup3.CustomizationFormText = "Anticipos";
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "LayoutControlAnticipos";
            this.layoutControlGroup3.Size = new System.Drawing.Size(1161, 446);
            this.layoutControlGroup3.Text = "Anticipos";
            this.layoutControlGroup3.TextLocation = DevExpress.Utils.Locations.Default;
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomizationMenu = false;
            this.layoutControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.layoutControl1.Controls.Add(this.button15);
            this.layoutControl1.Controls.Add(this.button13);
            this.layoutControl1.Controls.Add(this.button14);
            this.layoutControl1.Controls.Add(this.button12);
            this.layoutControl1.Controls.Add(this.gcEstadisticoRendicionesTercerosComprobantes);
            this.layoutControl1.Controls.Add(this.gcEstadisticoRendicionesTerceros);
            this.layoutControl1.Controls.Add(this.button11);
            this.layoutControl1.Controls.Add(this.button10);
            this.layoutControl1.Controls.Add(this.button9);
            this.layoutControl1.Controls.Add(this.button7);
            this.layoutControl1.Controls.Add(this.button8);
            this.layoutControl1.Controls.Add(this.button6);
            this.layoutControl1.Controls.Add(this.button5);
            this.layoutControl1.Controls.Add(this.gcEstadisticoRendicionesPropiasComprobantes);
            this.layoutControl1.Controls.Add(this.button3);
            this.layoutControl1.Controls.Add(this.gcEstadisticoRendicionesPropias);
            this.layoutControl1.Controls.Add(this.button4);
            this.layoutControl1.Controls.Add(this.button2);
            this.layoutControl1.Controls.Add(this.cmdGastosPropiosComprobantes);
            this.layoutControl1.Controls.Add(this.cmdImprimirGastosPropiosComprobantes);
            this.layoutControl1.Controls.Add(this.cmdImprimirGastosPropios);
            this.layoutControl1.Controls.Add(this.cmdExportarGastosPropios);
            this.layoutControl1.Controls.Add(this.gcEstadisticosTerceros);
            this.layoutControl1.Controls.Add(this.gcEstadisticosTercerosComprobantes);
            this.layoutControl1.Controls.Add(this.gcGastosPropios);
            this.layoutControl1.Controls.Add(this.gcGastosPropiosComprobantes);
            this.layoutControl1.Location = new System.Drawing.Point(-9, 118);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup5;
            this.layoutControl1.Size = new System.Drawing.Size(1077, 695);
            this.layoutControl1.TabIndex = 12;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // button15
            // 
            this.button15.Location = new System.Drawing.Point(993, 515);
            this.button15.MaximumSize = new System.Drawing.Size(60, 0);
            this.button15.MinimumSize = new System.Drawing.Size(60, 0);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(60, 156);
            this.button15.TabIndex = 17;
            this.button15.Text = "Exportar Archivo Excel";
            this.button15.Click += new System.EventHandler(this.button15_Click);
            // 
            // button13
            // 
            this.button13.Location = new System.Drawing.Point(993, 202);
            this.button13.MaximumSize = new System.Drawing.Size(60, 0);
            this.button13.MinimumSize = new System.Drawing.Size(60, 0);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(60, 150);
            this.button13.TabIndex = 16;
            this.button13.Text = "Exportar Archivo Excel";
            this.button13.Click += new System.EventHandler(this.button13_Click);
            // 
            // button14
            // 
            this.button14.Location = new System.Drawing.Point(993, 356);
            this.button14.MaximumSize = new System.Drawing.Size(60, 0);
            this.button14.MinimumSize = new System.Drawing.Size(60, 0);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(60, 155);
            this.button14.TabIndex = 16;
            this.button14.Text = "Imprimir";
            // 
            // button12
            // 
            this.button12.Location = new System.Drawing.Point(993, 48);
            this.button12.MaximumSize = new System.Drawing.Size(60, 0);
            this.button12.MinimumSize = new System.Drawing.Size(60, 0);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(60, 150);
            this.button12.TabIndex = 16;
            this.button12.Text = "Imprimir";
            // 
            // gcEstadisticoRendicionesTercerosComprobantes
            // 
            this.gcEstadisticoRendicionesTercerosComprobantes.Location = new System.Drawing.Point(24, 372);
            this.gcEstadisticoRendicionesTercerosComprobantes.MainView = this.gvEstadisticoRendicionesTercerosComprobantes;
            this.gcEstadisticoRendicionesTercerosComprobantes.Name = "gcEstadisticoRendicionesTercerosComprobantes";
            this.gcEstadisticoRendicionesTercerosComprobantes.Size = new System.Drawing.Size(965, 299);
            this.gcEstadisticoRendicionesTercerosComprobantes.TabIndex = 11;
            this.gcEstadisticoRendicionesTercerosComprobantes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEstadisticoRendicionesTercerosComprobantes});
            // 
            // gvEstadisticoRendicionesTercerosComprobantes
            // 
            this.gvEstadisticoRendicionesTercerosComprobantes.GridControl = this.gcEstadisticoRendicionesTercerosComprobantes;
            this.gvEstadisticoRendicionesTercerosComprobantes.Name = "gvEstadisticoRendicionesTercerosComprobantes";
            // 
            // gcEstadisticoRendicionesTerceros
            // 
            this.gcEstadisticoRendicionesTerceros.Location = new System.Drawing.Point(24, 64);
            this.gcEstadisticoRendicionesTerceros.MainView = this.gvEstadisticoRendicionesTerceros;
            this.gcEstadisticoRendicionesTerceros.Name = "gcEstadisticoRendicionesTerceros";
            this.gcEstadisticoRendicionesTerceros.Size = new System.Drawing.Size(965, 288);
            this.gcEstadisticoRendicionesTerceros.TabIndex = 11;
            this.gcEstadisticoRendicionesTerceros.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEstadisticoRendicionesTerceros});
            // 
            // gvEstadisticoRendicionesTerceros
            // 
            this.gvEstadisticoRendicionesTerceros.GridControl = this.gcEstadisticoRendicionesTerceros;
            this.gvEstadisticoRendicionesTerceros.Name = "gvEstadisticoRendicionesTerceros";
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(993, 517);
            this.button11.MaximumSize = new System.Drawing.Size(60, 0);
            this.button11.MinimumSize = new System.Drawing.Size(60, 0);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(60, 154);
            this.button11.TabIndex = 15;
            this.button11.Text = "Exportar Archivo Excel";
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(993, 360);
            this.button10.MaximumSize = new System.Drawing.Size(60, 0);
            this.button10.MinimumSize = new System.Drawing.Size(60, 0);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(60, 153);
            this.button10.TabIndex = 15;
            this.button10.Text = "Imprimir";
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(993, 203);
            this.button9.MaximumSize = new System.Drawing.Size(60, 0);
            this.button9.MinimumSize = new System.Drawing.Size(60, 0);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(60, 153);
            this.button9.TabIndex = 15;
            this.button9.Text = "Exportar Archivo Excel";
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(993, 46);
            this.button7.MaximumSize = new System.Drawing.Size(60, 0);
            this.button7.MinimumSize = new System.Drawing.Size(60, 0);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(60, 153);
            this.button7.TabIndex = 15;
            this.button7.Text = "Imprimir";
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(24, 46);
            this.button8.MaximumSize = new System.Drawing.Size(60, 0);
            this.button8.MinimumSize = new System.Drawing.Size(60, 0);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(60, 0);
            this.button8.TabIndex = 15;
            this.button8.Text = "Imprimir";
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(24, 46);
            this.button6.MaximumSize = new System.Drawing.Size(60, 0);
            this.button6.MinimumSize = new System.Drawing.Size(60, 0);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(60, 0);
            this.button6.TabIndex = 15;
            this.button6.Text = "Imprimir";
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(993, 527);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(60, 144);
            this.button5.TabIndex = 13;
            this.button5.Text = "Exportar Archivo Excel";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click_1);
            // 
            // gcEstadisticoRendicionesPropiasComprobantes
            // 
            this.gcEstadisticoRendicionesPropiasComprobantes.Location = new System.Drawing.Point(24, 376);
            this.gcEstadisticoRendicionesPropiasComprobantes.MainView = this.gvEstadisticoRendicionesPropiasComprobantes;
            this.gcEstadisticoRendicionesPropiasComprobantes.Name = "gcEstadisticoRendicionesPropiasComprobantes";
            this.gcEstadisticoRendicionesPropiasComprobantes.Size = new System.Drawing.Size(965, 295);
            this.gcEstadisticoRendicionesPropiasComprobantes.TabIndex = 11;
            this.gcEstadisticoRendicionesPropiasComprobantes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEstadisticoRendicionesPropiasComprobantes});
            // 
            // gvEstadisticoRendicionesPropiasComprobantes
            // 
            this.gvEstadisticoRendicionesPropiasComprobantes.GridControl = this.gcEstadisticoRendicionesPropiasComprobantes;
            this.gvEstadisticoRendicionesPropiasComprobantes.Name = "gvEstadisticoRendicionesPropiasComprobantes";
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(993, 185);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(60, 159);
            this.button3.TabIndex = 13;
            this.button3.Text = "Exportar Archivo Excel";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click_1);
            // 
            // gcEstadisticoRendicionesPropias
            // 
            this.gcEstadisticoRendicionesPropias.Location = new System.Drawing.Point(24, 62);
            this.gcEstadisticoRendicionesPropias.MainView = this.gvEstadisticoRendicionesPropias;
            this.gcEstadisticoRendicionesPropias.Name = "gcEstadisticoRendicionesPropias";
            this.gcEstadisticoRendicionesPropias.Size = new System.Drawing.Size(965, 294);
            this.gcEstadisticoRendicionesPropias.TabIndex = 10;
            this.gcEstadisticoRendicionesPropias.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEstadisticoRendicionesPropias});
            // 
            // gvEstadisticoRendicionesPropias
            // 
            this.gvEstadisticoRendicionesPropias.GridControl = this.gcEstadisticoRendicionesPropias;
            this.gvEstadisticoRendicionesPropias.Name = "gvEstadisticoRendicionesPropias";
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(993, 358);
            this.button4.MaximumSize = new System.Drawing.Size(60, 0);
            this.button4.MinimumSize = new System.Drawing.Size(60, 0);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(60, 165);
            this.button4.TabIndex = 14;
            this.button4.Text = "Imprimir";
            this.button4.Click += new System.EventHandler(this.button4_Click_1);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(993, 46);
            this.button2.MaximumSize = new System.Drawing.Size(60, 0);
            this.button2.MinimumSize = new System.Drawing.Size(60, 0);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(60, 135);
            this.button2.TabIndex = 14;
            this.button2.Text = "Imprimir";
            this.button2.Click += new System.EventHandler(this.button2_Click_1);
            // 
            // cmdGastosPropiosComprobantes
            // 
            this.cmdGastosPropiosComprobantes.Location = new System.Drawing.Point(982, 503);
            this.cmdGastosPropiosComprobantes.Name = "cmdGastosPropiosComprobantes";
            this.cmdGastosPropiosComprobantes.Size = new System.Drawing.Size(71, 145);
            this.cmdGastosPropiosComprobantes.TabIndex = 15;
            this.cmdGastosPropiosComprobantes.Text = "Exportar Archivo Excel";
            this.cmdGastosPropiosComprobantes.UseVisualStyleBackColor = true;
            this.cmdGastosPropiosComprobantes.Click += new System.EventHandler(this.button5_Click);
            // 
            // cmdImprimirGastosPropiosComprobantes
            // 
            this.cmdImprimirGastosPropiosComprobantes.Location = new System.Drawing.Point(982, 355);
            this.cmdImprimirGastosPropiosComprobantes.MinimumSize = new System.Drawing.Size(60, 0);
            this.cmdImprimirGastosPropiosComprobantes.Name = "cmdImprimirGastosPropiosComprobantes";
            this.cmdImprimirGastosPropiosComprobantes.Size = new System.Drawing.Size(71, 144);
            this.cmdImprimirGastosPropiosComprobantes.TabIndex = 14;
            this.cmdImprimirGastosPropiosComprobantes.Text = "Imprimir";
            this.cmdImprimirGastosPropiosComprobantes.UseVisualStyleBackColor = true;
            this.cmdImprimirGastosPropiosComprobantes.Click += new System.EventHandler(this.button4_Click);
            // 
            // cmdImprimirGastosPropios
            // 
            this.cmdImprimirGastosPropios.Location = new System.Drawing.Point(982, 46);
            this.cmdImprimirGastosPropios.MinimumSize = new System.Drawing.Size(60, 0);
            this.cmdImprimirGastosPropios.Name = "cmdImprimirGastosPropios";
            this.cmdImprimirGastosPropios.Size = new System.Drawing.Size(71, 144);
            this.cmdImprimirGastosPropios.TabIndex = 13;
            this.cmdImprimirGastosPropios.Text = "Imprimir";
            this.cmdImprimirGastosPropios.Click += new System.EventHandler(this.button3_Click);
            // 
            // cmdExportarGastosPropios
            // 
            this.cmdExportarGastosPropios.Location = new System.Drawing.Point(982, 194);
            this.cmdExportarGastosPropios.Name = "cmdExportarGastosPropios";
            this.cmdExportarGastosPropios.Size = new System.Drawing.Size(71, 145);
            this.cmdExportarGastosPropios.TabIndex = 12;
            this.cmdExportarGastosPropios.Text = "Exportar Archivo Excel";
            this.cmdExportarGastosPropios.UseVisualStyleBackColor = true;
            this.cmdExportarGastosPropios.Click += new System.EventHandler(this.button2_Click);
            // 
            // gcEstadisticosTerceros
            // 
            this.gcEstadisticosTerceros.Location = new System.Drawing.Point(24, 62);
            this.gcEstadisticosTerceros.MainView = this.gvEstadisticosTerceros;
            this.gcEstadisticosTerceros.Name = "gcEstadisticosTerceros";
            this.gcEstadisticosTerceros.Size = new System.Drawing.Size(965, 282);
            this.gcEstadisticosTerceros.TabIndex = 9;
            this.gcEstadisticosTerceros.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEstadisticosTerceros});
            // 
            // gvEstadisticosTerceros
            // 
            this.gvEstadisticosTerceros.GridControl = this.gcEstadisticosTerceros;
            this.gvEstadisticosTerceros.Name = "gvEstadisticosTerceros";
            // 
            // gcEstadisticosTercerosComprobantes
            // 
            this.gcEstadisticosTercerosComprobantes.Location = new System.Drawing.Point(24, 374);
            this.gcEstadisticosTercerosComprobantes.MainView = this.gvEstadisticosTercerosComprobantes;
            this.gcEstadisticosTercerosComprobantes.Name = "gcEstadisticosTercerosComprobantes";
            this.gcEstadisticosTercerosComprobantes.Size = new System.Drawing.Size(965, 297);
            this.gcEstadisticosTercerosComprobantes.TabIndex = 8;
            this.gcEstadisticosTercerosComprobantes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEstadisticosTercerosComprobantes});
            // 
            // gvEstadisticosTercerosComprobantes
            // 
            this.gvEstadisticosTercerosComprobantes.GridControl = this.gcEstadisticosTercerosComprobantes;
            this.gvEstadisticosTercerosComprobantes.Name = "gvEstadisticosTercerosComprobantes";
            // 
            // gcGastosPropios
            // 
            this.gcGastosPropios.Location = new System.Drawing.Point(24, 62);
            this.gcGastosPropios.MainView = this.gvGastosPropios;
            this.gcGastosPropios.Name = "gcGastosPropios";
            this.gcGastosPropios.Size = new System.Drawing.Size(954, 277);
            this.gcGastosPropios.TabIndex = 7;
            this.gcGastosPropios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGastosPropios});
            // 
            // gvGastosPropios
            // 
            this.gvGastosPropios.GridControl = this.gcGastosPropios;
            this.gvGastosPropios.Name = "gvGastosPropios";
            // 
            // gcGastosPropiosComprobantes
            // 
            this.gcGastosPropiosComprobantes.Location = new System.Drawing.Point(24, 371);
            this.gcGastosPropiosComprobantes.MainView = this.gvGastosPropiosComprobantes;
            this.gcGastosPropiosComprobantes.Name = "gcGastosPropiosComprobantes";
            this.gcGastosPropiosComprobantes.Size = new System.Drawing.Size(954, 277);
            this.gcGastosPropiosComprobantes.TabIndex = 6;
            this.gcGastosPropiosComprobantes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGastosPropiosComprobantes});
            // 
            // gvGastosPropiosComprobantes
            // 
            this.gvGastosPropiosComprobantes.GridControl = this.gcGastosPropiosComprobantes;
            this.gvGastosPropiosComprobantes.Name = "gvGastosPropiosComprobantes";
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CustomizationFormText = "Root";
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup3});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "Root";
            this.layoutControlGroup5.Size = new System.Drawing.Size(1077, 695);
            this.layoutControlGroup5.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup5.Text = "Root";
            this.layoutControlGroup5.TextVisible = false;
            // 
            // tabbedControlGroup3
            // 
            this.tabbedControlGroup3.CustomizationFormText = "tabbedControlGroup1";
            this.tabbedControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroup3.Name = "tabbedControlGroup1";
            this.tabbedControlGroup3.SelectedTabPage = this.layoutControlGroup6;
            this.tabbedControlGroup3.SelectedTabPageIndex = 0;
            this.tabbedControlGroup3.Size = new System.Drawing.Size(1057, 675);
            this.tabbedControlGroup3.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup6,
            this.layoutControlGroup7,
            this.layoutControlGroup8,
            this.layoutControlGroup9});
            this.tabbedControlGroup3.Text = "tabbedControlGroup1";
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroup6.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup6.AppearanceTabPage.Header.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroup6.AppearanceTabPage.Header.Options.UseFont = true;
            this.layoutControlGroup6.CustomizationFormText = "Gastos Propios";
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem4,
            this.emptySpaceItem1,
            this.emptySpaceItem4,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem12});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup6.Name = "layoutControlGroup4";
            this.layoutControlGroup6.Size = new System.Drawing.Size(1033, 629);
            this.layoutControlGroup6.Text = "Gastos Propios";
            this.layoutControlGroup6.TextLocation = DevExpress.Utils.Locations.Default;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem1.Control = this.gcGastosPropiosComprobantes;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 309);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(958, 297);
            this.layoutControlItem1.Text = "Comprobantes de Compras (Gastos Propios)";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(387, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem4.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem4.Control = this.gcGastosPropios;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(958, 297);
            this.layoutControlItem4.Text = "Resumen de Compras (Gastos Propios)";
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(387, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 297);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(1033, 12);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 606);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(1033, 23);
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.cmdExportarGastosPropios;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(958, 148);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(75, 149);
            this.layoutControlItem9.Text = "layoutControlItem9";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextToControlDistance = 0;
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.cmdImprimirGastosPropios;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem10.Location = new System.Drawing.Point(958, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(75, 148);
            this.layoutControlItem10.Text = "layoutControlItem10";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextToControlDistance = 0;
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.cmdImprimirGastosPropiosComprobantes;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem11.Location = new System.Drawing.Point(958, 309);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(75, 148);
            this.layoutControlItem11.Text = "layoutControlItem11";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextToControlDistance = 0;
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.cmdGastosPropiosComprobantes;
            this.layoutControlItem12.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem12.Location = new System.Drawing.Point(958, 457);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(75, 149);
            this.layoutControlItem12.Text = "layoutControlItem12";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextToControlDistance = 0;
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroup7.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup7.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroup7.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup7.AppearanceTabPage.Header.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroup7.AppearanceTabPage.Header.Options.UseFont = true;
            this.layoutControlGroup7.CustomizationFormText = "Gastos por Cuenta de Terceros";
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.emptySpaceItem2,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.layoutControlItem16});
            this.layoutControlGroup7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup7.Name = "layoutControlGroupValores";
            this.layoutControlGroup7.Size = new System.Drawing.Size(1033, 629);
            this.layoutControlGroup7.Text = "Gastos por Cuenta de Terceros";
            this.layoutControlGroup7.TextLocation = DevExpress.Utils.Locations.Default;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.gcEstadisticosTercerosComprobantes;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 312);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(969, 317);
            this.layoutControlItem5.Text = "Comprobantes de Compras (Gastos por Cuenta y Orden de Terceros)";
            this.layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(387, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.gcEstadisticosTerceros;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(969, 302);
            this.layoutControlItem6.Text = "Resumen de Compras (Gastos por Cuenta y Orden de Terceros)";
            this.layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(387, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 302);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(1033, 10);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.button2;
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem13";
            this.layoutControlItem13.Location = new System.Drawing.Point(969, 0);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(64, 139);
            this.layoutControlItem13.Text = "layoutControlItem13";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextToControlDistance = 0;
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.button3;
            this.layoutControlItem14.CustomizationFormText = "layoutControlItem14";
            this.layoutControlItem14.Location = new System.Drawing.Point(969, 139);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(64, 163);
            this.layoutControlItem14.Text = "layoutControlItem14";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextToControlDistance = 0;
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.button4;
            this.layoutControlItem15.CustomizationFormText = "layoutControlItem15";
            this.layoutControlItem15.Location = new System.Drawing.Point(969, 312);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(64, 169);
            this.layoutControlItem15.Text = "layoutControlItem15";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextToControlDistance = 0;
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.button5;
            this.layoutControlItem16.CustomizationFormText = "layoutControlItem16";
            this.layoutControlItem16.Location = new System.Drawing.Point(969, 481);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(64, 148);
            this.layoutControlItem16.Text = "layoutControlItem16";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextToControlDistance = 0;
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlGroup8
            // 
            this.layoutControlGroup8.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroup8.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup8.AppearanceTabPage.Header.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroup8.AppearanceTabPage.Header.Options.UseFont = true;
            this.layoutControlGroup8.CustomizationFormText = "Movimientos de Fondos - Rendiciones Propias";
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem17,
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.layoutControlItem20});
            this.layoutControlGroup8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup8.Name = "LayoutControlAnticipos";
            this.layoutControlGroup8.Size = new System.Drawing.Size(1033, 629);
            this.layoutControlGroup8.Text = "Movimientos de Fondos - Rendiciones Propias";
            this.layoutControlGroup8.TextLocation = DevExpress.Utils.Locations.Default;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.gcEstadisticoRendicionesPropias;
            this.layoutControlItem7.CustomizationFormText = "Resumen de Rendiciones Propias";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(969, 314);
            this.layoutControlItem7.Text = "Resumen de Rendiciones Propias";
            this.layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(387, 13);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.gcEstadisticoRendicionesPropiasComprobantes;
            this.layoutControlItem8.CustomizationFormText = "Detalle de comprobantes de Rendiciones Propias";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 314);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(969, 315);
            this.layoutControlItem8.Text = "Detalle de comprobantes de Rendiciones Propias";
            this.layoutControlItem8.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(387, 13);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.button7;
            this.layoutControlItem17.CustomizationFormText = "layoutControlItem17";
            this.layoutControlItem17.Location = new System.Drawing.Point(969, 0);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(64, 157);
            this.layoutControlItem17.Text = "layoutControlItem17";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextToControlDistance = 0;
            this.layoutControlItem17.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.button9;
            this.layoutControlItem18.CustomizationFormText = "layoutControlItem18";
            this.layoutControlItem18.Location = new System.Drawing.Point(969, 157);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(64, 157);
            this.layoutControlItem18.Text = "layoutControlItem18";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextToControlDistance = 0;
            this.layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.button10;
            this.layoutControlItem19.CustomizationFormText = "layoutControlItem19";
            this.layoutControlItem19.Location = new System.Drawing.Point(969, 314);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(64, 157);
            this.layoutControlItem19.Text = "layoutControlItem19";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextToControlDistance = 0;
            this.layoutControlItem19.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.button11;
            this.layoutControlItem20.CustomizationFormText = "layoutControlItem20";
            this.layoutControlItem20.Location = new System.Drawing.Point(969, 471);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(64, 158);
            this.layoutControlItem20.Text = "layoutControlItem20";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextToControlDistance = 0;
            this.layoutControlItem20.TextVisible = false;
            // 
            // layoutControlGroup9
            // 
            this.layoutControlGroup9.AppearanceTabPage.Header.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroup9.AppearanceTabPage.Header.Options.UseFont = true;
            this.layoutControlGroup9.CustomizationFormText = "Movimientos de Fondos - Rendiciones por Terceros";
            this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem21,
            this.simpleSeparator1,
            this.layoutControlItem22,
            this.layoutControlItem23,
            this.layoutControlItem24,
            this.layoutControlItem25,
            this.layoutControlItem26});
            this.layoutControlGroup9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup9.Name = "layoutControlGroup9";
            this.layoutControlGroup9.Size = new System.Drawing.Size(1033, 629);
            this.layoutControlGroup9.Text = "Movimientos de Fondos - Rendiciones por Terceros";
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.gcEstadisticoRendicionesTerceros;
            this.layoutControlItem21.CustomizationFormText = "Resumen de Rendiciones de Gastos por Cuenta y Orden";
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 2);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(969, 308);
            this.layoutControlItem21.Text = "Resumen de Rendiciones de Gastos por Cuenta y Orden";
            this.layoutControlItem21.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem21.TextSize = new System.Drawing.Size(387, 13);
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.CustomizationFormText = "simpleSeparator1";
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 0);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(1033, 2);
            this.simpleSeparator1.Text = "simpleSeparator1";
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.gcEstadisticoRendicionesTercerosComprobantes;
            this.layoutControlItem22.CustomizationFormText = "Comprobantes de Rendiciones de Gastos por Cuenta y Orden";
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 310);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(969, 319);
            this.layoutControlItem22.Text = "Comprobantes de Rendiciones de Gastos por Cuenta y Orden";
            this.layoutControlItem22.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem22.TextSize = new System.Drawing.Size(387, 13);
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.button12;
            this.layoutControlItem23.CustomizationFormText = "layoutControlItem23";
            this.layoutControlItem23.Location = new System.Drawing.Point(969, 2);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(64, 154);
            this.layoutControlItem23.Text = "layoutControlItem23";
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextToControlDistance = 0;
            this.layoutControlItem23.TextVisible = false;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.button13;
            this.layoutControlItem24.CustomizationFormText = "layoutControlItem24";
            this.layoutControlItem24.Location = new System.Drawing.Point(969, 156);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(64, 154);
            this.layoutControlItem24.Text = "layoutControlItem24";
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextToControlDistance = 0;
            this.layoutControlItem24.TextVisible = false;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.button14;
            this.layoutControlItem25.CustomizationFormText = "layoutControlItem25";
            this.layoutControlItem25.Location = new System.Drawing.Point(969, 310);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(64, 159);
            this.layoutControlItem25.Text = "layoutControlItem25";
            this.layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem25.TextToControlDistance = 0;
            this.layoutControlItem25.TextVisible = false;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.button15;
            this.layoutControlItem26.CustomizationFormText = "layoutControlItem26";
            this.layoutControlItem26.Location = new System.Drawing.Point(969, 469);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(64, 160);
            this.layoutControlItem26.Text = "layoutControlItem26";
            this.layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem26.TextToControlDistance = 0;
            this.layoutControlItem26.TextVisible = false;
            // 
            // layoutControlGroup10
            // 
            this.layoutControlGroup10.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroup10.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup10.AppearanceTabPage.Header.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroup10.AppearanceTabPage.Header.Options.UseFont = true;
            this.layoutControlGroup10.CustomizationFormText = "Comprobantes Cancelados";
            this.layoutControlGroup10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup10.Name = "layoutControlGroup4";
            this.layoutControlGroup10.Size = new System.Drawing.Size(1101, 627);
            this.layoutControlGroup10.Text = "Gastos Propios";
            this.layoutControlGroup10.TextLocation = DevExpress.Utils.Locations.Default;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem2.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem2.CustomizationFormText = "Comprobantes A Imputar";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 232);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1161, 214);
            this.layoutControlItem2.Text = "Comprobantes A Imputar";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(164, 16);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem3.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem3.CustomizationFormText = "Detalle de Imputaciones";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(104, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(1161, 227);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "Detalle de Imputaciones";
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(164, 16);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // colNombreComprobante
            // 
            this.colNombreComprobante.Caption = "Nombre Comprobante";
            this.colNombreComprobante.FieldName = "NombreComprobante";
            this.colNombreComprobante.Name = "colNombreComprobante";
            this.colNombreComprobante.Visible = true;
            this.colNombreComprobante.VisibleIndex = 0;
            // 
            // colNumeroComprobante
            // 
            this.colNumeroComprobante.Caption = "Numero Comprobante";
            this.colNumeroComprobante.FieldName = "NumeroComprobante";
            this.colNumeroComprobante.Name = "colNumeroComprobante";
            this.colNumeroComprobante.Visible = true;
            this.colNumeroComprobante.VisibleIndex = 1;
            // 
            // colFechaVencimiento
            // 
            this.colFechaVencimiento.Caption = "Fecha Vencimiento";
            this.colFechaVencimiento.FieldName = "FechaVencimiento";
            this.colFechaVencimiento.Name = "colFechaVencimiento";
            this.colFechaVencimiento.Visible = true;
            this.colFechaVencimiento.VisibleIndex = 2;
            // 
            // colTotal
            // 
            this.colTotal.Caption = "Total";
            this.colTotal.FieldName = "SubTotal";
            this.colTotal.Name = "colTotal";
            this.colTotal.Visible = true;
            this.colTotal.VisibleIndex = 3;
            // 
            // colCarpeta
            // 
            this.colCarpeta.Caption = "Carpeta";
            this.colCarpeta.FieldName = "Carpeta";
            this.colCarpeta.Name = "colCarpeta";
            this.colCarpeta.Visible = true;
            this.colCarpeta.VisibleIndex = 4;
            // 
            // layoutControlGroup11
            // 
            this.layoutControlGroup11.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroup11.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup11.AppearanceTabPage.Header.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroup11.AppearanceTabPage.Header.Options.UseFont = true;
            this.layoutControlGroup11.CustomizationFormText = "Movimientos de Fondos - Rendiciones Propias";
            this.layoutControlGroup11.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup11.Name = "layoutControlGroup11";
            this.layoutControlGroup11.Size = new System.Drawing.Size(248, 234);
            this.layoutControlGroup11.Text = "LayoutControlAnticipos";
            // 
            // frmEstadisticoGastos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1068, 814);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.groupControl1);
            this.MinimizeBox = false;
            this.Name = "frmEstadisticoGastos";
            this.ShowIcon = false;
            this.Text = "Informe de Compras";
            this.Load += new System.EventHandler(this.frmEstadisticoGastos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcBalanceGestion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBalanceGestion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaHasta.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaHasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaDesde.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFechaDesde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditProveedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupValores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlAnticipos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcEstadisticoRendicionesTercerosComprobantes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEstadisticoRendicionesTercerosComprobantes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcEstadisticoRendicionesTerceros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEstadisticoRendicionesTerceros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcEstadisticoRendicionesPropiasComprobantes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEstadisticoRendicionesPropiasComprobantes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcEstadisticoRendicionesPropias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEstadisticoRendicionesPropias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcEstadisticosTerceros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEstadisticosTerceros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcEstadisticosTercerosComprobantes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEstadisticosTercerosComprobantes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGastosPropios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGastosPropios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGastosPropiosComprobantes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGastosPropiosComprobantes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.DateEdit dateEditFechaDesde;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditProveedor;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl lbltCliente;
        private DevExpress.XtraEditors.DateEdit dateEditFechaHasta;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupValores;
        private DevExpress.XtraLayout.LayoutControlGroup LayoutControlAnticipos;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraGrid.Columns.GridColumn colNombreComprobante;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroComprobante;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaVencimiento;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colCarpeta;
        private System.Windows.Forms.Button btnCargarDatos;
        private DevExpress.XtraGrid.GridControl gcEstadisticoRendicionesPropiasComprobantes;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEstadisticoRendicionesPropiasComprobantes;
        private DevExpress.XtraGrid.GridControl gcEstadisticoRendicionesPropias;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEstadisticoRendicionesPropias;
        private DevExpress.XtraGrid.GridControl gcEstadisticosTerceros;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEstadisticosTerceros;
        private DevExpress.XtraGrid.GridControl gcEstadisticosTercerosComprobantes;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEstadisticosTercerosComprobantes;
        private DevExpress.XtraGrid.GridControl gcGastosPropios;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGastosPropios;
        private DevExpress.XtraGrid.GridControl gcGastosPropiosComprobantes;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGastosPropiosComprobantes;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private System.Windows.Forms.Button cmdGastosPropiosComprobantes;
        private System.Windows.Forms.Button cmdImprimirGastosPropiosComprobantes;
        private System.Windows.Forms.Button cmdImprimirGastosPropios;
        private System.Windows.Forms.Button cmdExportarGastosPropios;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private System.Windows.Forms.Button button8;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private System.Windows.Forms.Button button15;
        private System.Windows.Forms.Button button13;
        private System.Windows.Forms.Button button14;
        private System.Windows.Forms.Button button12;
        private DevExpress.XtraGrid.GridControl gcEstadisticoRendicionesTercerosComprobantes;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEstadisticoRendicionesTercerosComprobantes;
        private DevExpress.XtraGrid.GridControl gcEstadisticoRendicionesTerceros;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEstadisticoRendicionesTerceros;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button button7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private System.Windows.Forms.Button btnBalanceDeGestion;
        private DevExpress.XtraGrid.GridControl gcBalanceGestion;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBalanceGestion;
    }
}
