/*
 * Lets the user pick a date range and ledger accounts, then either generate closing and opening
 * entries or run the inflation-adjustment procedure, depending on the mode given to the
 * constructor. On load, the form fetches the current company's accounts and wraps each one in a
 * CuentasSimple. The same list feeds both lookups, and only the controls for the chosen mode are
 * shown. Each action handler first checks that the needed lookups have a selection. The generation
 * handlers then ask for confirmation before calling the data layer. The working-papers handler
 * sends the dates and accounts to a report instead.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Alpha.Contable.Complementos.DA;
using Alpha.Contable.Complementos.Entities;
using Alpha.Contable.Complementos.Reportes;
using System.Data.SqlClient;

namespace Alpha.Contable.Complementos.Formularios
{
    public partial class frmGenerarAsientosCierre : Form
    {
        /// <summary>
        /// Set once in the constructor and read only in Load. A value of 0 shows the closing button
        /// and 1 shows the adjustment controls. Any other value leaves every action button hidden,
        /// so only Cancelar is usable.
        /// </summary>
        int QueModulo;
        /// <summary>
        /// recibe 0 para cierre comun, 1 para ajuste por inflacion
        /// </summary>
        /// <param name="IdModulo"></param>
        public frmGenerarAsientosCierre(int IdModulo)
        {
            InitializeComponent();
            QueModulo = IdModulo;
        }

        /// <summary>
        /// The designer subscribes three labels to this empty handler, so removing the method would
        /// break those event subscriptions.
        /// </summary>
        private void labelControl1_Click(object sender, EventArgs e)
        {

        }

        private void comboBoxEdit1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void frmGenerarAsientosCierre_Load(object sender, EventArgs e)
        {
            
            // Each account entity is copied into a CuentasSimple so the lookups bind to just
            // number, name and id.
            List<Contable.Complementos.Entities.Cuentas> Resultado = CuentasDA.selectById_Empresa(Program.IdEmpresa);
            List<CuentasSimple> ListadoCuentas = new List<CuentasSimple>();
            CuentasSimple UnaCuenta;
            foreach (Contable.Complementos.Entities.Cuentas item in Resultado)
            {
                UnaCuenta = new CuentasSimple(item);
                ListadoCuentas.Add(UnaCuenta);
            
            }

            //Listado de Cuentas
            this.lookUpEditCuenta.Properties.DataSource = ListadoCuentas;

            // With Generadorid as ValueMember, KeyValue holds that decimal id, which the click
            // handlers unbox with a decimal cast. PopulateColumns has to run after DataSource is
            // set so that the Columns indexer can find these property names.
            this.lookUpEditCuenta.Properties.ValueMember = "Generadorid";
            this.lookUpEditCuenta.Properties.DisplayMember = "CuentaNombre";
            this.lookUpEditCuenta.Properties.DropDownRows = 20;
            this.lookUpEditCuenta.Properties.PopulateColumns();
            this.lookUpEditCuenta.Properties.Columns["Generadorid"].Visible = false;
            this.lookUpEditCuenta.Properties.Columns["CuentaNumero"].Visible = true;
            this.lookUpEditCuenta.Properties.Columns["CuentaNombre"].Visible = true;

            //Lookup Ajuste Capital
            this.lkeAjusteCapital.Properties.DataSource = ListadoCuentas;

            // Both lookups share the same list instance, but each keeps its own selected value.
            this.lkeAjusteCapital.Properties.ValueMember = "Generadorid";
            this.lkeAjusteCapital.Properties.DisplayMember = "CuentaNombre";
            this.lkeAjusteCapital.Properties.DropDownRows = 20;
            this.lkeAjusteCapital.Properties.PopulateColumns();
            this.lkeAjusteCapital.Properties.Columns["Generadorid"].Visible = false;
            this.lkeAjusteCapital.Properties.Columns["CuentaNumero"].Visible = true;
            this.lkeAjusteCapital.Properties.Columns["CuentaNombre"].Visible = true;


            // The default range is a full year. The strings are parsed with the current culture's
            // date format.
            dateEditDesde.DateTime = Convert.ToDateTime("01/01/2018");
            dateEditHasta.DateTime = Convert.ToDateTime("31/12/2018");

            // Every mode-specific control is hidden first, and the blocks below show only the ones
            // needed. btnGenerarAjustes and btnIngresarDetalle sit at the same position, so only
            // one of them should be visible at a time.
            this.btnGenerarAjustes.Visible = false;
            btnIngresarDetalle.Visible = false;

            this.lkeAjusteCapital.Visible = false;
            this.lblCuentaAjusteCapital.Visible = false;
            this.bntPapelesTrabajo.Visible = false;

            if (QueModulo == 0)
            {
                this.Text = "Generacion de Asientos de Cierre";
                this.labelControl3.Text = "Cuenta Resultado del Ejercicio:";
                this.btnIngresarDetalle.Visible = true;
            }

            // Adjustment mode relabels the first lookup as the Recpam account. It also reveals the
            // second lookup for the capital adjustment account, along with the adjust and
            // working-papers buttons.
            if (QueModulo == 1)
            {
                this.Text = "Generacion de Asientos de Ajuste por Inflacion";
                this.labelControl3.Text = "Cuenta de Recpam";

                this.btnGenerarAjustes.Visible = true;
                this.lkeAjusteCapital.Visible = true;
                this.lblCuentaAjusteCapital.Visible = true;
                this.btnGenerarAjustes.Enabled = true;
                this.bntPapelesTrabajo.Visible = true;
            }

        }

        private void btnIngresarDetalle_Click(object sender, EventArgs e)
        {

            DateTime Desde = dateEditDesde.DateTime;
            DateTime Hasta = dateEditHasta.DateTime;

            // KeyValue stays null until the user picks a row, so this check guards the cast below.
            if (this.lookUpEditCuenta.Properties.KeyValue == null)
            {
                MessageBox.Show("Seleccione Cuenta Contable Válida");
                return;
            }
            // Unboxing needs the exact stored type, which is decimal because Generadorid is
            // decimal.
            decimal IdCuenta = (decimal)this.lookUpEditCuenta.Properties.KeyValue;

            // Only Yes continues; No, Cancel and closing the box all return without changes.
            DialogResult result = MessageBox.Show("¿Confirma generar los asientos de cierre del periodo: \n" + Desde.ToString("dd/MM/yyyy") + " - " + Hasta.ToString("dd/MM/yyyy"), "¡Atención!", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (result != DialogResult.Yes)
            {
                return;
            }

            try
            {
                // The form closes only if the data-layer call returns without throwing.
                AsientosDA.GenerarCierresPeriodos(Desde, Hasta, IdCuenta);
                MessageBox.Show("Cierre Generado Exitosamente");
                this.Close();
            }
            catch (Exception ex)
            {
                // The error is shown to the user and then rethrown, so the exception still leaves
                // this handler.
                MessageBox.Show(ex.Message, "¡Grabacion Cancelada");
                throw;
            }

        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Both accounts must be selected before the report parameters are built from the dates,
        /// the company and the two account ids.
        /// </summary>
        private void bntPapelesTrabajo_Click(object sender, EventArgs e)
        {

            if (this.lookUpEditCuenta.Properties.KeyValue == null)
            {
                MessageBox.Show("Seleccione Cuenta Contable Válida");
                return;
            }

            if (this.lkeAjusteCapital.Properties.KeyValue == null)
            {
                MessageBox.Show("Seleccione Cuenta Contable Válida");
                return;
            }


            ParametrosPapelesTrabajo oParametro = new ParametrosPapelesTrabajo();
            oParametro.Id_Empresa = Program.IdEmpresa;
            oParametro.Desde = dateEditDesde.DateTime;
            oParametro.Hasta = dateEditHasta.DateTime;

            decimal CuentaContable = (decimal)this.lookUpEditCuenta.Properties.KeyValue;
            decimal CuentaResultado = (decimal)this.lkeAjusteCapital.Properties.KeyValue;

            // The second lookup supplies the capital account and the first supplies the Recpam
            // account. The decimal ids are converted to int by explicit cast, which truncates any
            // fraction and throws if the value is out of int range.
            oParametro.Id_CuentaCapital = (int)CuentaResultado;
            oParametro.Id_CuentaRecpam = (int)CuentaContable;


            Reporte.CorrerCrystal("papelestrabajo", "", "Recibos", oParametro, true);
        }

        /// <summary>
        /// Requires both accounts and a Yes confirmation, then runs the stored procedure on a fresh
        /// connection.
        /// </summary>
        private void btnGenerarAjustes_Click(object sender, EventArgs e)
        {
            if (this.lookUpEditCuenta.Properties.KeyValue == null)
            {
                MessageBox.Show("Seleccione Cuenta Contable Válida");
                return;
            }

            if (this.lkeAjusteCapital.Properties.KeyValue == null)
            {
                MessageBox.Show("Seleccione Cuenta Contable Válida");
                return;
            }

            DialogResult result = DialogResult.None;
            result = MessageBox.Show("Confirma la generacion del asiento de Ajustes por Inflacion \n\n  ¿Desea Continuar con el Proceso?", "¡Atención!", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (result != DialogResult.Yes)
            {
                return;
            }
            decimal CuentaContable = (decimal)this.lookUpEditCuenta.Properties.KeyValue;
            decimal CuentaResultado = (decimal)this.lkeAjusteCapital.Properties.KeyValue;


            // The using blocks dispose the reader, command and connection even if execution
            // throws.
            using (SqlConnection Conexion = new SqlConnection(Program.CadenaConeccion))
            {
                using (SqlCommand SQL = new SqlCommand("sp_Procesar_Ajuste_Inflacion", Conexion))
                {

                    Conexion.Open();
                    SQL.CommandType = System.Data.CommandType.StoredProcedure;

                    SQL.Parameters.AddWithValue("@Id_Empresa", Program.IdEmpresa);
                    SQL.Parameters.AddWithValue("@FechaDesde", dateEditDesde.DateTime);
                    SQL.Parameters.AddWithValue("@FechaHasta", dateEditHasta.DateTime);
                    // The procedure takes the account ids as int, so the decimal keys are cast
                    // down.
                    SQL.Parameters.AddWithValue("@IdCuentaAjusteCapital", (int)CuentaResultado);
                    SQL.Parameters.AddWithValue("@IdCuentaRecPam", (int)CuentaContable);

                    // The fully parameterized command is passed for logging before it executes.
                    General.LogComunicacionSQL(SQL);

                    using (SqlDataReader reader = SQL.ExecuteReader())
                    {

                        // Only the first row is advanced, and its values are not read. The success
                        // message appears once ExecuteReader returns, whether or not a row exists.
                        reader.Read();
                        MessageBox.Show("Asiento Generado Correctamente");
                    }

                }
            }
        }
    }

    //Clase para cargar objetos simples en el Lookup
    public class CuentasSimple
    {
        /// <summary>
        /// These three fields back the bound properties. The property names must match the string
        /// literals used for ValueMember, DisplayMember and the Columns lookups in Load.
        /// </summary>
        string sNumero;
        string sNombre;
        decimal iGenerador;

        /// <summary>
        /// Leaves both strings null and the id at zero.
        /// </summary>
        public CuentasSimple()
        {

        }
        public CuentasSimple(Alpha.Contable.Complementos.Entities.Cuentas cuenta)
        {
            CuentaNumero = cuenta.CuentaNumero;
            CuentaNombre = cuenta.CuentaNombre;
            Generadorid = cuenta.Generadorid;
        }

        public string CuentaNumero
        {
            get { return sNumero; }
            set { sNumero = value; }
        }
        public string CuentaNombre
        {
            get { return sNombre; }
            set { sNombre = value; }
        }
        public decimal Generadorid
        {
            get { return iGenerador; }
            set { iGenerador = value; }
        }

    }
}
