using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Alpha.Contable.Complementos.Formularios
{
    public class frmReporte : System.Windows.Forms.Form
    {
        private FuncionReporte manejadorReporte;
        private List<BaseEdit> listaControles;

        public event FuncionReporte generadorReporte
        {
            add
            {
                FuncionReporte handler = manejadorReporte;

                FuncionReporte newHandler;
                do
                {
                    newHandler = handler;
                    FuncionReporte newUpdatedHandler = (FuncionReporte)Delegate.Combine(newHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref manejadorReporte, newUpdatedHandler, newHandler);
                }
                while (handler != newHandler);
            }
            remove
            {
                FuncionReporte handler = manejadorReporte;

                FuncionReporte newHandler;
                do
                {
                    newHandler = handler;
                    FuncionReporte newUpdatedHandler = (FuncionReporte)Delegate.Remove(newHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref manejadorReporte, newUpdatedHandler, newHandler);
                }
                while (handler != newHandler);
            }
        }

        // Required designer variable.
        private System.ComponentModel.IContainer components = null;

        public frmReporte(string titulo, string reporte)
        {
            InitializeComponent();
            listaControles = new List<BaseEdit>();
            this.Titulo = titulo;
            this.reporte = reporte;
        }
        public string Titulo { get { return this.Text; } 
                                 set { this.Text = value; } }

        private string nombreReporte;

        public string reporte
        {
            get { return nombreReporte; }
            set { nombreReporte = value; }
        }

        private void btnVerReporte_Click(object sender, EventArgs e)
        {
            System.Data.SqlClient.SqlConnectionStringBuilder conexion = new System.Data.SqlClient.SqlConnectionStringBuilder(Program.CadenaConeccion);
            Util.Registro.SaveSettingODBC(conexion.InitialCatalog);


            CrystalDecisions.CrystalReports.Engine.ReportDocument obj = GenerarReporte();

            crystalReportViewer1.ReportSource = obj;          
            crystalReportViewer1.ParameterFieldInfo = obj.ParameterFields;            
        }
        private CrystalDecisions.CrystalReports.Engine.ReportDocument GenerarReporte()
        {
            Dictionary<string, object> dic = new Dictionary<string, object>();

            foreach (BaseEdit item in listaControles)
            {
                dic.Add(item.Name, item.EditValue);
            }
            return manejadorReporte(reporte, dic);
        } 

        public void AgregarControl(string nombre, string descripcion, BaseEdit control)
        {
            control.Name = nombre;
            listaControles.Add(control);

            var ind = grupoRaiz.AddItem(descripcion, control);

            lcVerReporte.Move(ind, DevExpress.XtraLayout.Utils.InsertType.Bottom);
            lcExportarExcel.Move(lcVerReporte, DevExpress.XtraLayout.Utils.InsertType.Bottom);
            lcExportarPDF.Move(lcExportarExcel, DevExpress.XtraLayout.Utils.InsertType.Bottom);
            lcCancelar.Move(lcExportarPDF, DevExpress.XtraLayout.Utils.InsertType.Bottom);
        }        
        public void AgregarControlFecha(string nombre, string descripcion, DateTime valorInicial)
        {
            DateEdit obj = new DateEdit();
            obj.EditValue = valorInicial;

            AgregarControl(nombre, descripcion, obj);
        } 
        public void AgregarControlCombo(string nombre, string descripcion, int valorInicial)
        {
            DevExpress.XtraEditors.ComboBox obj = new DevExpress.XtraEditors.ComboBox();
            obj.Properties.Items.Add("Gastos Gravados");
            obj.EditValue = "Gastos Gravados";
            



            AgregarControl(nombre, descripcion, obj);
        }
        public void AgregarControlComboBco(string nombre, string descripcion, int valorInicial)
        {
            DevExpress.XtraEditors.ComboBox obj = new DevExpress.XtraEditors.ComboBox();
            string bancoPrincipal = null;
            
            obj.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;

            List<Entities.BancosPropios> bancosPropios = DA.IngresoValoresDA.selectCuentasPropias(Program.IdEmpresa);
            string nuevaCuenta;
            foreach (Entities.BancosPropios item in bancosPropios)
            {
                nuevaCuenta = item.IdBanco + " - " + item.Nombre; 
                if (!obj.Properties.Items.Contains(nuevaCuenta))
                {
                    obj.Properties.Items.Add(nuevaCuenta);
                    if(bancoPrincipal == null)
                    {
                        bancoPrincipal = nuevaCuenta;
                    }
                }
            }
            if(bancoPrincipal != null)
                obj.EditValue = bancoPrincipal;

            AgregarControl(nombre, descripcion, obj);
        }
        public void AgregarControlesDesdeHasta()
        {
            string nombreControl = "Desde";
            string descripcion = "Desde";
            DateTime valor = DateTime.Now;
            valor = valor.AddDays(-1);
            AgregarControlFecha(nombreControl, descripcion, valor.Date);

            nombreControl = "Hasta";
            descripcion = "Hasta";
            valor = DateTime.Now;
            AgregarControlFecha(nombreControl, descripcion, valor.Date);

        }
        public void AgregarControlesFecha()
        {
            string nombreControl = "SaldoAl";
            string descripcion = "Saldo Al";
            DateTime valor = DateTime.Now;
            valor = valor.AddDays(-1);
            AgregarControlFecha(nombreControl, descripcion, valor.Date);
        } 
        public void AgregarControlesTipoGasto()
        {
            AgregarControlCombo("Id_Ubicacion", "Tipo/Gasto", 0);          
        }
        public void AgregarControlesBanco()
        {
            AgregarControlComboBco("Banco", "Banco", 1);
        }
        public void AgregarControlCheckbox(string nombre, string descripcion)
        {
            CheckEdit obj = new CheckEdit();
            obj.Text = descripcion;
            AgregarControl(nombre, descripcion, obj);
        }
        public void AgregarControlNumeroDecimales(string nombre, string descripcion)
        {
            TextEdit control = new TextEdit();
            control.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            AgregarControl(nombre, descripcion, control);
        }        
        public void AgregarControlNumero(string nombre, string descripcion)
        {
            TextEdit control = new TextEdit();
            control.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            control.Properties.Mask.EditMask = "\\d*";
            AgregarControl(nombre, descripcion, control);
        }

        private void btnExportarExcel_Click(object sender, EventArgs e)
        {
            CrystalDecisions.CrystalReports.Engine.ReportDocument reportDocument = GenerarReporte();

            saveFileDialog.FileName = "";
            saveFileDialog.Filter = "Archivos Excel|*.xls;*xlsx|Todos los Archivos|*.*";
            saveFileDialog.DefaultExt = ".xls";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                reportDocument.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.Excel, saveFileDialog.FileName);
                this.UseWaitCursor = true;
                XtraMessageBox.Show("El archivo se guardó exitosamente", "Todo OK", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.UseWaitCursor = false;
            }
        }

        private void btnExportarPDF_Click(object sender, EventArgs e)
        {
            CrystalDecisions.CrystalReports.Engine.ReportDocument reportDocument = GenerarReporte();
            saveFileDialog.FileName = "";
            saveFileDialog.Filter = "Archivos PDF|*.pdf|Todos los Archivos|*.*";
            saveFileDialog.DefaultExt = ".pdf";


            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                reportDocument.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, saveFileDialog.FileName);
                this.UseWaitCursor = true;
                XtraMessageBox.Show("El archivo se guardó exitosamente", "Todo OK", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.UseWaitCursor = false;
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            ((frmMain)this.MdiParent).panelControl2.Visible = true;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.btnExportarExcel = new DevExpress.XtraEditors.SimpleButton();
            this.btnExportarPDF = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.btnVerReporte = new DevExpress.XtraEditors.SimpleButton();
            this.grupoRaiz = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcVerReporte = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcExportarExcel = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcExportarPDF = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcCancelar = new DevExpress.XtraLayout.LayoutControlItem();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grupoRaiz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcVerReporte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcExportarExcel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcExportarPDF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcCancelar)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.crystalReportViewer1);
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(834, 428);
            this.panelControl1.TabIndex = 0;
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crystalReportViewer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.crystalReportViewer1.Location = new System.Drawing.Point(243, 14);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.SelectionFormula = "";
            this.crystalReportViewer1.ShowGroupTreeButton = false;
            this.crystalReportViewer1.ShowParameterPanelButton = false;
            this.crystalReportViewer1.Size = new System.Drawing.Size(577, 402);
            this.crystalReportViewer1.TabIndex = 6;
            this.crystalReportViewer1.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // panelControl2
            // 
            this.panelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panelControl2.Appearance.BorderColor = System.Drawing.Color.Black;
            this.panelControl2.Appearance.Options.UseBorderColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControl2.Controls.Add(this.layoutControl);
            this.panelControl2.Location = new System.Drawing.Point(12, 12);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(227, 404);
            this.panelControl2.TabIndex = 5;
            // 
            // layoutControl
            // 
            this.layoutControl.AllowCustomizationMenu = false;
            this.layoutControl.Controls.Add(this.btnExportarExcel);
            this.layoutControl.Controls.Add(this.btnExportarPDF);
            this.layoutControl.Controls.Add(this.btnCancelar);
            this.layoutControl.Controls.Add(this.btnVerReporte);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(2, 2);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.grupoRaiz;
            this.layoutControl.Size = new System.Drawing.Size(223, 400);
            this.layoutControl.TabIndex = 2;
            this.layoutControl.Text = "layoutControl1";
            // 
            // btnExportarExcel
            // 
            this.btnExportarExcel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnExportarExcel.Location = new System.Drawing.Point(12, 38);
            this.btnExportarExcel.Name = "btnExportarExcel";
            this.btnExportarExcel.Size = new System.Drawing.Size(199, 22);
            this.btnExportarExcel.StyleController = this.layoutControl;
            this.btnExportarExcel.TabIndex = 3;
            this.btnExportarExcel.Text = "Exportar A Excel";
            this.btnExportarExcel.Click += new System.EventHandler(this.btnExportarExcel_Click);
            // 
            // btnExportarPDF
            // 
            this.btnExportarPDF.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnExportarPDF.Location = new System.Drawing.Point(12, 64);
            this.btnExportarPDF.Name = "btnExportarPDF";
            this.btnExportarPDF.Size = new System.Drawing.Size(199, 22);
            this.btnExportarPDF.StyleController = this.layoutControl;
            this.btnExportarPDF.TabIndex = 4;
            this.btnExportarPDF.Text = "Exportar A PDF";
            this.btnExportarPDF.Click += new System.EventHandler(this.btnExportarPDF_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnCancelar.CausesValidation = false;
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Location = new System.Drawing.Point(12, 90);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(199, 22);
            this.btnCancelar.StyleController = this.layoutControl;
            this.btnCancelar.TabIndex = 1;
            this.btnCancelar.Text = "Cerrar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnVerReporte
            // 
            this.btnVerReporte.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnVerReporte.Location = new System.Drawing.Point(12, 12);
            this.btnVerReporte.Name = "btnVerReporte";
            this.btnVerReporte.Size = new System.Drawing.Size(199, 22);
            this.btnVerReporte.StyleController = this.layoutControl;
            this.btnVerReporte.TabIndex = 0;
            this.btnVerReporte.Text = "Ver Reporte";
            this.btnVerReporte.Click += new System.EventHandler(this.btnVerReporte_Click);
            // 
            // grupoRaiz
            // 
            this.grupoRaiz.CustomizationFormText = "grupoRaiz";
            this.grupoRaiz.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.grupoRaiz.GroupBordersVisible = false;
            this.grupoRaiz.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcVerReporte,
            this.lcExportarExcel,
            this.lcExportarPDF,
            this.lcCancelar});
            this.grupoRaiz.Location = new System.Drawing.Point(0, 0);
            this.grupoRaiz.Name = "grupoRaiz";
            this.grupoRaiz.Size = new System.Drawing.Size(223, 400);
            this.grupoRaiz.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.grupoRaiz.Text = "grupoRaiz";
            this.grupoRaiz.TextVisible = false;
            // 
            // lcVerReporte
            // 
            this.lcVerReporte.Control = this.btnVerReporte;
            this.lcVerReporte.CustomizationFormText = "lcVerReporte";
            this.lcVerReporte.Location = new System.Drawing.Point(0, 0);
            this.lcVerReporte.Name = "lcVerReporte";
            this.lcVerReporte.Size = new System.Drawing.Size(203, 26);
            this.lcVerReporte.Text = "lcVerReporte";
            this.lcVerReporte.TextSize = new System.Drawing.Size(0, 0);
            this.lcVerReporte.TextToControlDistance = 0;
            this.lcVerReporte.TextVisible = false;
            // 
            // lcExportarExcel
            // 
            this.lcExportarExcel.Control = this.btnExportarExcel;
            this.lcExportarExcel.CustomizationFormText = "lcExportarExcel";
            this.lcExportarExcel.Location = new System.Drawing.Point(0, 26);
            this.lcExportarExcel.Name = "lcExportarExcel";
            this.lcExportarExcel.Size = new System.Drawing.Size(203, 26);
            this.lcExportarExcel.Text = "lcExportarExcel";
            this.lcExportarExcel.TextSize = new System.Drawing.Size(0, 0);
            this.lcExportarExcel.TextToControlDistance = 0;
            this.lcExportarExcel.TextVisible = false;
            // 
            // lcExportarPDF
            // 
            this.lcExportarPDF.Control = this.btnExportarPDF;
            this.lcExportarPDF.CustomizationFormText = "lcExportarPDF";
            this.lcExportarPDF.Location = new System.Drawing.Point(0, 52);
            this.lcExportarPDF.Name = "lcExportarPDF";
            this.lcExportarPDF.Size = new System.Drawing.Size(203, 26);
            this.lcExportarPDF.Text = "lcExportarPDF";
            this.lcExportarPDF.TextSize = new System.Drawing.Size(0, 0);
            this.lcExportarPDF.TextToControlDistance = 0;
            this.lcExportarPDF.TextVisible = false;
            // 
            // lcCancelar
            // 
            this.lcCancelar.Control = this.btnCancelar;
            this.lcCancelar.CustomizationFormText = "lcCancelar";
            this.lcCancelar.Location = new System.Drawing.Point(0, 78);
            this.lcCancelar.Name = "lcCancelar";
            this.lcCancelar.Size = new System.Drawing.Size(203, 302);
            this.lcCancelar.Text = "lcCancelar";
            this.lcCancelar.TextSize = new System.Drawing.Size(0, 0);
            this.lcCancelar.TextToControlDistance = 0;
            this.lcCancelar.TextVisible = false;
            // 
            // frmReporte
            // 
            this.AcceptButton = this.btnVerReporte;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(834, 428);
            this.Controls.Add(this.panelControl1);
            this.Name = "frmReporte";
            this.Text = "frmReporte";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grupoRaiz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcVerReporte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcExportarExcel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcExportarPDF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcCancelar)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private PanelControl panelControl1;
        private SimpleButton btnVerReporte;
        private SimpleButton btnCancelar;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup grupoRaiz;
        private SimpleButton btnExportarExcel;
        private SimpleButton btnExportarPDF;
        private SaveFileDialog saveFileDialog;
        private PanelControl panelControl2;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        private DevExpress.XtraLayout.LayoutControlItem lcVerReporte;
        private DevExpress.XtraLayout.LayoutControlItem lcExportarExcel;
        private DevExpress.XtraLayout.LayoutControlItem lcExportarPDF;
        private DevExpress.XtraLayout.LayoutControlItem lcCancelar;
    }
}
