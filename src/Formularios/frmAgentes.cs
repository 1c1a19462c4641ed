/*
 * Dialog that creates, edits or deletes one Agentes record, which may be a client, a supplier or
 * an agent, with tabs shown or hidden by TipoAgente. The constructor chooses create or edit mode
 * from whether a record was passed. The Load handler fills the lookup editors and, in edit mode,
 * copies the record into the controls. Guardar validates, copies the controls back into the record
 * and passes it to AgentesDA.InsUpd along with the automatic-service and authorized-role lists.
 * Those lists are edited in memory, with ids of stored rows queued for deletion, and this form
 * hands them to the database only through that InsUpd call.
 */
using DevExpress.XtraEditors.Repository;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Alpha.Contable.Complementos.DA;
using System.Data.Odbc;
using System.Diagnostics;
using System.Globalization;
using System.ComponentModel;
using Alpha.Util;
using DevExpress.XtraEditors.DXErrorProvider;
using Alpha.Contable.Complementos.Entities;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;

namespace Alpha.Contable.Complementos.Formularios
{
    /// <summary>
    /// Modal editor form; callers read DialogResult, which is OK after a save or delete and Cancel
    /// from Cancelar.
    /// </summary>
    public class frmAgentes : Form
    {
        /// <summary>
        /// Record being edited; null in create mode until Guardar builds a new instance, so code
        /// that can run before saving must check crear before reading it.
        /// </summary>
        private Entities.Agentes agente;
        /// <summary>
        /// True when the constructor received no record and never changes afterwards, so each
        /// Guardar attempt in create mode starts from a fresh entity.
        /// </summary>
        private bool crear;
        /// <summary>
        /// Automatic services shown in the Cálculos Automáticos grid; Load creates it, either empty
        /// or from Servicios_AutomaticosDA.Buscar, and Guardar passes it whole to InsUpd.
        /// </summary>
        private BindingList<Servicios_Automaticos> listaGridServicios;
        /// <summary>
        /// Generadorid values of stored automatic services the user removed; filled only in edit
        /// mode and passed to InsUpd.
        /// </summary>
        private List<decimal> idServiciosAutomaticosAEliminar;
        /// <summary>
        /// Generadorid values of stored authorized roles the user removed; rows with Generadorid 0
        /// were never stored and are not queued.
        /// </summary>
        private List<decimal> idRolesAutorizadosAEliminar = new List<decimal>();
        /// <summary>
        /// Chooses which tabs, layout items and entity fields the form uses; Cliente, Proveedor and
        /// Agente have separate branches throughout.
        /// </summary>
        private TipoAgente tipoAgente;
        /// <summary>
        /// Roles bound to gridControlRol; starts empty and Load replaces it only for an existing
        /// Agente, so the grid must be bound after that replacement.
        /// </summary>
        private BindingList<RolAutorizado> listaRolesAutorizados = new BindingList<RolAutorizado>();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Sets the mode and title and hides what does not apply to the type; data loading waits
        /// for Load, where the lookup sources are fetched.
        /// </summary>
        public frmAgentes(Entities.Agentes agente, TipoAgente tipoAgente)
        {
            InitializeComponent();
            this.agente = agente;
            this.tipoAgente = tipoAgente;
            crear = (agente == null);

            // The designer creates both buttons disabled; they are enabled here, and Eliminar is
            // turned off again for a new record because nothing is stored yet to delete.
            cmdGuardar.Enabled = true;
            cmdEliminar.Enabled = true;

            if (crear)
            {
                cmdEliminar.Enabled = false;
                // The title is built in two parts, the mode here and the type name appended below;
                // for example Modificar plus proveedor gives Modificar proveedor.
                Text = "Crear nuevo ";
            }
            else
            {
                Text = "Modificar ";
            }

            // Client: the tax settings and roles tabs are hidden, and the purchase account and
            // Servicio CO items are removed from the Datos layout.
            if (tipoAgente == TipoAgente.Cliente)
            {
                tabPageSeteoImpositivo.PageEnabled = false;
                tabPageSeteoImpositivo.PageVisible = false;
                layoutControlCtaCCompras.Parent.Remove(layoutControlCtaCCompras);
                layoutControlServicioCO.Parent.Remove(layoutControlServicioCO);
                tabPageRoles.PageVisible = tabPageRoles.PageEnabled = false;
                Text += "cliente";
            }
            else if (tipoAgente == TipoAgente.Proveedor)
            {
                // Supplier: the billing and roles tabs are hidden; Seteo Impositivo and the
                // purchase account items stay.
                tabPageFacturacionYOtros.PageEnabled = false;
                tabPageFacturacionYOtros.PageVisible = false;
                tabPageRoles.PageVisible = tabPageRoles.PageEnabled = false;
                Text += "proveedor";
            }
            else if (tipoAgente == TipoAgente.Agente)
            {
                // Agent: of the five tabs only Datos and Roles stay visible.
                tabPageCalculosAutomaticos.PageVisible = tabPageCalculosAutomaticos.PageEnabled = false;
                tabPageSeteoImpositivo.PageEnabled = false;
                tabPageSeteoImpositivo.PageVisible = false;
                tabPageFacturacionYOtros.PageEnabled = false;
                tabPageFacturacionYOtros.PageVisible = false;
                Text += "agente";
            }

            // Created for every mode, so removals from the services grid can be recorded whether
            // or not that tab is shown.
            idServiciosAutomaticosAEliminar = new List<decimal>();
        }

        /// <summary>
        /// Called from Load. The four lookups get an IsNotBlank rule from the validation provider,
        /// which is what later lets CargarDatosControlesEnAgente cast their EditValue to decimal
        /// without a null check.
        /// </summary>
        private void CargarValidacionesControles()
        {
            //Tipo Documento
            ConditionValidationRule validacionControl = new ConditionValidationRule();
            // One rule object is shared by all four lookups; only ErrorText is changed between
            // SetValidationRule calls.
            validacionControl.ConditionOperator = ConditionOperator.IsNotBlank;
            validacionControl.ErrorType = ErrorType.Critical;
            validacionControl.ErrorText = "Seleccione un Tipo de Documento";
            validador.SetValidationRule(comboTipoDocumento, validacionControl);

            //Provincia
            validacionControl.ErrorText = "Seleccione una Provincia";
            validador.SetValidationRule(comboProvincia, validacionControl);

            //Pais
            validacionControl.ErrorText = "Seleccione un Pais";
            validador.SetValidationRule(comboPais, validacionControl);

            //Condición
            validacionControl.ErrorText = "Seleccione una Condición";
            validador.SetValidationRule(comboCondicion, validacionControl);

            // The document number uses its own Validating handler rather than a provider rule
            // because its check depends on the selected document type.
            errorProvider.SetErrorType(txtNumeroDocumento, ErrorType.Critical);
            // The form's AutoValidate is Disable, so this handler does not run on focus changes;
            // cmdGuardar_Click triggers it through DoValidate.
            txtNumeroDocumento.Validating += new CancelEventHandler(txtNumeroDocumento_Validating);
        }

        /// <summary>
        /// On failure it sets e.Cancel and shows an error icon; on success it clears the icon with
        /// an empty message.
        /// </summary>
        private void txtNumeroDocumento_Validating(object sender, CancelEventArgs e)
        {
            if (String.IsNullOrEmpty(txtNumeroDocumento.Text))
            {
                errorProvider.SetError(txtNumeroDocumento, "Debe ingresar el Numero de Documento");
                e.Cancel = true;
            }
            else if ((((decimal?)comboTipoDocumento.EditValue == 6 || ((decimal?)comboTipoDocumento.EditValue == 7) )) && !Validation.isValidCuit(txtNumeroDocumento.Text))
            {
                // Reached only when the text is not empty and the document type id is 6 or 7; with
                // no type selected both comparisons are false and this check is skipped.
                errorProvider.SetError(txtNumeroDocumento, "Debe ingresar un CUIT o CUIL válido");
                e.Cancel = true;
            }
            else
            {
                errorProvider.SetError(txtNumeroDocumento, "");
            }
        }

        /// <summary>
        /// Copies control values into agente, which must already exist because Guardar creates it
        /// for a new record. The common Datos fields are copied for every type, then only the
        /// fields of the current type's tab.
        /// </summary>
        private void CargarDatosControlesEnAgente()
        {
            agente.Nombre = txtNombre.Text;
            agente.Documento_Numero = txtNumeroDocumento.Text;
            // These unboxing casts need non-empty combos holding decimal values; the validation
            // provider has checked the four required combos before this runs.
            agente.Id_Documento = (decimal)comboTipoDocumento.EditValue;
            agente.Direccion = txtDireccion.Text;
            agente.Ciudad = txtCiudad.Text;
            agente.Codigo_Postal = txtCodigoPostal.Text;
            agente.Id_Provincia = (decimal)comboProvincia.EditValue;
            agente.Id_Pais = (decimal)comboPais.EditValue;
            agente.Id_CondIVA = (decimal)comboCondicion.EditValue;
            agente.Telefonos = txtTelefono.Text;
            agente.Faxes = txtFax.Text;
            agente.Celulares = txtCelular.Text;
            agente.Mails = txtEmail.Text;
            agente.WebPage = txtPaginaWeb.Text;
            agente.Otros_Datos = txtOtrosDatos.Text;


            /* En este caso los cuadros eran solo para clientes */
            if (tipoAgente == TipoAgente.Cliente)
            {

                //Comparamos si el combobox y los campos de texto están vacios
                if (comboServicioFijo1.EditValue == null)
                {
                    // This value is stored when no fixed service A is picked. Its price is read
                    // only in the else branch, so with A empty it keeps whatever agente already
                    // held.
                    agente.Id_Servicio_Fijo = 9999.0m;
                }
                else
                {
                    agente.Id_Servicio_Fijo = (decimal)comboServicioFijo1.EditValue;
                    // Convert.ToDecimal turns a null EditValue into 0, so a chosen service with no
                    // amount is saved with price 0.
                    agente.Precio_Servicio_Fijo = Convert.ToDecimal(txtImporteServicioFijo1.EditValue);
                }

                if (comboServicioFijo2.EditValue == null)
                {
                    // Same rule for fixed service B: its price is read only when a service is
                    // chosen.
                    agente.Id_Servicio_Fijo_B = 9999.0m;
                }
                else
                {
                    agente.Id_Servicio_Fijo_B = (decimal)comboServicioFijo2.EditValue;
                    agente.Precio_Servicio_Fijo_B = Convert.ToDecimal(txtImporteServicioFijo2.EditValue);
                }
                
                // For clients this property holds the billing note; for suppliers the same
                // property receives the purchase account number.
                agente.Cod_Banco_Semen_SENASA = txtNotaFacturacion.Text;
                // The régimen lookup is on the Seteo Impositivo tab, which clients never see, so
                // this is the value Load set: the first row for a new record or the stored value
                // when editing.
                agente.Id_Regimen_IG = Convert.ToDecimal(comboRegimen.EditValue);

                if (comboCondicionComercial.EditValue == null)
                {
                    // With no commercial condition picked, id 1 is stored, the same value Guardar
                    // gives a new record.
                    agente.Id_Cond_Comercial = 1;
                }
                else
                {
                    agente.Id_Cond_Comercial = (decimal)comboCondicionComercial.EditValue;
                }
            }
            else if(tipoAgente == TipoAgente.Proveedor)
            {

                // Al agente le guardo el rubro que selecciono
                agente.Cod_CABIA = (string)comboRubro.EditValue;

                agente.Jurisdiccion = txtJurisdiccion.Text;
                // Check boxes are stored as 1 or 0; CargarDatosAgenteEnControles treats only 1 as
                // checked.
                agente.InsRg830 = (checkInscriptoRG830.Checked ? 1 : 0);
                agente.EsProveedorTerceros = (checkProveedorTerceros.Checked ? 1 : 0);
                // Stores the purchase account number (the lookup's ValueMember is cuentanumero),
                // which is read back into the same lookup when editing.
                agente.Cod_Banco_Semen_SENASA = (string) cboCuentaCCompras.EditValue;
                // Overwritten only when a service is selected; clearing the lookup keeps the value
                // the record already had.
                if (cboServicioCO.EditValue != null)
                {
                    agente.IdServicioNoGravadoDefecto = Convert.ToDecimal(cboServicioCO.EditValue);
                }
                agente.Id_Regimen_IG = Convert.ToDecimal(comboRegimen.EditValue);
            }
            else
            {
                // Agents have no régimen editor, so a fixed id 4 is stored.
                agente.Id_Regimen_IG = 4;
            }
        }
        /// <summary>
        /// Save flow: validate, build a new entity in create mode, copy the controls into it, then
        /// pass the record, both in-memory lists and their deletion queues to AgentesDA.InsUpd,
        /// whose boolean result picks the message.
        /// </summary>
        private void cmdGuardar_Click(object sender, EventArgs e)
        {
            // The single & evaluates both sides, so the document number check runs and shows its
            // error even when provider validation has already failed.
            if (validador.Validate() & txtNumeroDocumento.DoValidate())
            {
                if (crear)
                {
                    // Defaults for fields this form does not edit; the Generadorid of 0 is also
                    // passed as InsUpd's third argument.
                    agente = new Entities.Agentes();
                    agente.Generadorid = 0;
                    agente.Tipo = "P. Juridica";
                    agente.Id_Cond_Comercial = 1;
                    agente.IB_Situacion = "Reg.General";
                    agente.Id_Servicio_Calculado = 9999;
                    agente.Id_Moneda_Precio_Minimo = 1;
                }

                // Runs after the defaults so that values from the controls, such as
                // Id_Cond_Comercial for clients, overwrite them.
                CargarDatosControlesEnAgente();

                if (AgentesDA.InsUpd(agente, tipoAgente, agente.Generadorid, listaGridServicios, idServiciosAutomaticosAEliminar, listaRolesAutorizados, idRolesAutorizadosAEliminar))
                {
                    XtraMessageBox.Show("Se guardó el agente exitosamente", "Todo OK", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Setting DialogResult closes the modal form; on failure the form stays open
                    // with the user's input intact.
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                }else{
                    XtraMessageBox.Show("No se pudo guardar el agente", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }


        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            // Closes without saving; this form sends nothing to AgentesDA on this path.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// Sets the validation rules, fills each lookup's data source, then assigns values, so
        /// every EditValue is set after its lookup has rows to match.
        /// </summary>
        private void frmAgentes_Load(object sender, EventArgs e)
        {
            // A frmApariencia instance is created only to borrow its image collection; the
            // ImageIndex values set in the designer refer to it.
            frmApariencia cf = new frmApariencia();

            cmdGuardar.ImageList = cf.imageCollection1;
            cmdCancelar.ImageList = cf.imageCollection1;
            cmdEliminar.ImageList = cf.imageCollection1;
            cmdImprimir.ImageList = cf.imageCollection1;

            CargarValidacionesControles();

            //Todos los lookupedit
            comboProvincia.Properties.DataSource = OtrosDA.GetProvincias();
            comboPais.Properties.DataSource = OtrosDA.GetPaises();
            comboTipoDocumento.Properties.DataSource = OtrosDA.GetTiposDocumentoIdentidad(); ;
            comboCondicion.Properties.DataSource = OtrosDA.GetCondicionesIVA();

            // Lookup que tiene servicios fijos tanto para clientes y agentes
            List<Servicios> selFijos = ServiciosDA.selectServiciosFijos();
            // Both fixed-service lookups share one list instance.
            comboServicioFijo1.Properties.DataSource = selFijos;
            comboServicioFijo2.Properties.DataSource = selFijos;

            // LookUpEdit Regimen
            System.Data.DataTable selRegimen = Regimen_IGDA.selectOrdenado();
            comboRegimen.Properties.DataSource = selRegimen;

            // Condiciones comerciales (para clientes)
            List<CondicionesComerciales> selCondComerciales = OtrosDA.selectCondicionesComerciales();
            comboCondicionComercial.Properties.DataSource = selCondComerciales;

            // Para seleccionar el rubro (para proveedores)
            comboRubro.Properties.DataSource = RubroDA.selectRubroGastos();

            // Para seleccionar la cuenta (para proveedores)
            if (tipoAgente == TipoAgente.Proveedor)
            {
                // Purchase account and Servicio CO sources are loaded only for suppliers; for
                // other types those lookups get no data source.
                cboCuentaCCompras.Properties.DataSource = AsientosDA.CuentasAsientosSel(); 
                cboServicioCO.Properties.DataSource = AgentesDA.VentasTercerosConceptoSel();
            }
            else if (tipoAgente == TipoAgente.Agente)
            {
                cboRol.Properties.DataSource = AgentesDA.RolesSel();
                if (!crear)
                {
                    // Stored roles are read only for an existing agent; a new agent keeps the
                    // empty list from the field initializer.
                    listaRolesAutorizados = new BindingList<RolAutorizado>(AgentesDA.RolesAutorizadosSel(agente.Generadorid));
                }
                gridControlRol.DataSource = listaRolesAutorizados;
            }


            if (crear)
            {
                listaGridServicios = new BindingList<Servicios_Automaticos>();
                // New-record defaults: régimen is the first row of the ordered table, so that
                // table must have at least one row. País and provincia use decimal literals so the
                // later (decimal) unboxing casts succeed.
                comboRegimen.EditValue = selRegimen.Rows[0]["Generadorid"];
                comboPais.EditValue = 1.0m;
                comboProvincia.EditValue = 15.0m;
            }
            else
            {
                // Edit mode: the stored automatic services for this Generadorid are loaded before
                // the controls are filled.
                listaGridServicios = new BindingList<Servicios_Automaticos>(Servicios_AutomaticosDA.Buscar(agente.Generadorid));
                CargarDatosAgenteEnControles();
            }

            // Bound after either branch has created the list, so the grid shows the same object
            // that InsUpd later receives.
            gridCalculosAutomaticos.DataSource = listaGridServicios;

            //Cuando se hace doble click en el row se llama al frmCalculosAutomaticos en modo editar
            gridCalculosAutomaticos.DoubleClick += new EventHandler(gridCalculosAutomaticos_DoubleClick);
        }

        /// <summary>
        /// Opens the service editor for the focused row. When that form returns OK with
        /// seleccionoEliminar set, the row leaves the grid, and for a stored agent its Generadorid
        /// is queued for deletion at save time.
        /// </summary>
        private void gridCalculosAutomaticos_DoubleClick(object sender, EventArgs e)
        {
            Entities.Servicios_Automaticos servicio = (Servicios_Automaticos)gridViewCalculosAutomaticos.GetRow(gridViewCalculosAutomaticos.FocusedRowHandle);
            // Passes 0 instead of agente.Generadorid in create mode because agente is still null
            // then.
            frmEdicionServiciosAutomaticos frmEdicion = new frmEdicionServiciosAutomaticos(crear ? 0 : agente.Generadorid, servicio);
            if (frmEdicion.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (frmEdicion.seleccionoEliminar)
                {
                    listaGridServicios.Remove(servicio);
                    if (!crear)
                    {
                        idServiciosAutomaticosAEliminar.Add(servicio.Generadorid);
                    }
                }
            }
        }

        /// <summary>
        /// Reverse of CargarDatosControlesEnAgente, called from Load only in edit mode;
        /// type-specific fields go only to the tab that type shows.
        /// </summary>
        private void CargarDatosAgenteEnControles()
        {
            txtNombre.Text = agente.Nombre;
            txtNumeroDocumento.Text = agente.Documento_Numero;
            comboTipoDocumento.EditValue = agente.Id_Documento;
            txtDireccion.Text = agente.Direccion;
            txtCiudad.Text = agente.Ciudad;
            txtCodigoPostal.Text = agente.Codigo_Postal;
            comboProvincia.EditValue = agente.Id_Provincia;
            comboPais.EditValue = agente.Id_Pais;
            comboCondicion.EditValue = agente.Id_CondIVA;
            txtTelefono.Text = agente.Telefonos;
            txtFax.Text = agente.Faxes;
            txtCelular.Text = agente.Celulares;
            txtEmail.Text = agente.Mails;
            txtPaginaWeb.Text = agente.WebPage;
            txtOtrosDatos.Text = agente.Otros_Datos;
            // Set for every type; for clients this is the value that is later saved back
            // unchanged, since their régimen editor is hidden.
            comboRegimen.EditValue = agente.Id_Regimen_IG;
            if (tipoAgente == TipoAgente.Cliente)
            {
                comboServicioFijo1.EditValue = agente.Id_Servicio_Fijo;
                comboServicioFijo2.EditValue = agente.Id_Servicio_Fijo_B;
                txtImporteServicioFijo1.EditValue = agente.Precio_Servicio_Fijo;
                txtImporteServicioFijo2.EditValue = agente.Precio_Servicio_Fijo_B;
                txtNotaFacturacion.Text = agente.Cod_Banco_Semen_SENASA;
            }else if (tipoAgente == TipoAgente.Proveedor)
            {
                txtJurisdiccion.Text = agente.Jurisdiccion;
                comboRubro.EditValue = agente.Cod_CABIA;
                checkInscriptoRG830.Checked = (agente.InsRg830 == 1 ? true : false);
                checkProveedorTerceros.Checked = (agente.EsProveedorTerceros==1? true : false);
                cboCuentaCCompras.EditValue = agente.Cod_Banco_Semen_SENASA;
                cboServicioCO.EditValue = agente.IdServicioNoGravadoDefecto;
            }

            // Set for every type, although the lookup is shown only on the clients' billing tab.
            comboCondicionComercial.EditValue = agente.Id_Cond_Comercial;
        }

        /// <summary>
        /// Reachable only in edit mode because the constructor disables Eliminar for a new record,
        /// so agente is not null here. After confirmation it deletes and closes with OK on success,
        /// the same result as a save.
        /// </summary>
        private void cmdEliminar_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("¿Está seguro de que quiere borrar este agente?", "¿Está seguro?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (AgentesDA.BorrarAgente(agente.Generadorid))
                {
                    XtraMessageBox.Show("El agente se eliminó exitosamente", "Todo OK", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                }
                else
                {
                    XtraMessageBox.Show("No se pudo eliminar el agente", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Adds the service the editor returns to the bound list; it is written only when Guardar
        /// calls InsUpd.
        /// </summary>
        private void btnAgregarCalculoAutomatico_Click(object sender, EventArgs e)
        {
            frmEdicionServiciosAutomaticos frmEdicion = new frmEdicionServiciosAutomaticos(crear ? 0 : agente.Generadorid, null);
            if (frmEdicion.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                listaGridServicios.Add(frmEdicion.servicio);
            }
        }

        /// <summary>
        /// Adds the role picked in the popup unless the same IdRol is already listed. The new entry
        /// has Generadorid 0, which btnEliminarRol_ItemClick uses to tell unsaved roles from stored
        /// ones, and it takes its display text from the lookup's Rol column.
        /// </summary>
        private void btnIngresarPopupRol_Click(object sender, EventArgs e)
        {
            if (cboRol.EditValue != null)
            {
                errorProvider.SetError(cboRol, "");
                decimal nuevo = Convert.ToDecimal(cboRol.EditValue);

                // Linear duplicate check; for example, with roles 3 and 5 listed, picking 5 shows
                // the warning and leaves the popup open.
                foreach (RolAutorizado rol in listaRolesAutorizados)
                {
                    if (rol.IdRol == nuevo)
                    {
                        XtraMessageBox.Show("Ya está asignado este rol al agente", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                RolAutorizado nuevoRol = new RolAutorizado();
                nuevoRol.Generadorid = 0;
                nuevoRol.IdRol = nuevo;
                nuevoRol.Rol = (string) cboRol.GetColumnValue("Rol");
                listaRolesAutorizados.Add(nuevoRol);
                // The popup does not close on outside clicks (CloseOnOuterMouseClick is false), so
                // it is hidden here after a successful add.
                popupRol.HidePopup();
            }
            else
            {
                errorProvider.SetError(cboRol, "Debe seleccionar un Rol");
            }
        }

        /// <summary>
        /// Removes the focused role. For a stored agent, ValidacionesDA.getDatosIntegridadControl
        /// is called first with code 2, the role id and the agent id, and any returned row blocks
        /// the removal.
        /// </summary>
        private void btnEliminarRol_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (gridViewRol.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("Debe seleccionar un rol para borrarlo", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // The focused row handle is used directly as a list index; the roles grid has
                // sorting, filtering and grouping turned off in the designer, so handle and list
                // position stay aligned.
                RolAutorizado rol = (RolAutorizado)listaRolesAutorizados[gridViewRol.FocusedRowHandle];
                if (!crear)
                {
                    if (ValidacionesDA.getDatosIntegridadControl(2, Convert.ToInt32(rol.IdRol), Convert.ToInt32(agente.Generadorid)).Count > 0)
                    {
                        XtraMessageBox.Show("No se puede eliminar este rol porque está en uso.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                // Only roles already stored (non-zero Generadorid) are queued for deletion; a role
                // added in this session is simply dropped from the list.
                if (rol.Generadorid != 0)
                {
                    idRolesAutorizadosAEliminar.Add(rol.Generadorid);
                }
                listaRolesAutorizados.Remove(rol);
            }
        }

        private void ExecuteShellCommand(string _FileToExecute, string _CommandLine)
        {
            //arranca el proceso (usa siempre cmd.exe /C, lo que evita
            //tener que poner extensiones en el fichero a ejecutar, siempre y cuando
            //tenga los permisos adecuados evidentemente...).
            Process _ProcessToRunShell = null;

            try
            {
                _ProcessToRunShell = new Process();

                //procesa el nombre del fichero
                string sFileName = string.Format(CultureInfo.InvariantCulture,
                                                "{0}\\cmd.exe",
                                                Environment.SystemDirectory);

                //prepara la invocación del comando
                string sArguments = string.Format(CultureInfo.InvariantCulture,
                                                "/C {0}",
                                                _FileToExecute);

                //añade la línea de comando si no es nula
                if ((_CommandLine != null)
                             &&
                     (_CommandLine.Length > 0))
                {
                    sArguments = sArguments + string.Format(CultureInfo.InvariantCulture,
                                                            " {0}",
                                                            _CommandLine);
                }

                //prepara la información sobre el proceso a ejecutar.
                ProcessStartInfo _ProcessStartInfo = new ProcessStartInfo(sFileName, sArguments);
                _ProcessStartInfo.CreateNoWindow = true;
                _ProcessStartInfo.UseShellExecute = false;
                _ProcessStartInfo.RedirectStandardOutput = true;
                _ProcessStartInfo.RedirectStandardInput = true;
                _ProcessStartInfo.RedirectStandardError = true;

                //asigna el proceso a ejecutar al objeto que controla al proceso.
                _ProcessToRunShell.StartInfo = _ProcessStartInfo;

                //arranca el proceso
                _ProcessToRunShell.Start();

                //espera a que el proceso finalice.
                _ProcessToRunShell.WaitForExit();

                //se asegura de que da tiempo para leer la salida del proceso antes
                //de que finalice.
                _ProcessToRunShell.WaitForExit();
            }
            catch (Win32Exception _Win32Exception)
            {
                Console.WriteLine("Win32 Exception caught in process: {0}", _Win32Exception.ToString());
            }
            catch (Exception _Exception)
            {
                Console.WriteLine("Exception caught in process: {0}", _Exception.ToString());
            }
            finally
            {
                _ProcessToRunShell.Close();
                _ProcessToRunShell.Dispose();
                _ProcessToRunShell = null;
            }


        }

        /// <summary>
        /// Exporta el grid de cálculos automáticos a un documento RTF y lo muestra en el explorador
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
             DevExpress.XtraGrid.GridControl aux = new GridControl();

             aux = gridCalculosAutomaticos;

             aux.DataSource = listaGridServicios;
             aux.Refresh();

             // Temporary print layout: services are grouped by ModeloOperacion and then
             // BaseCalculo, with set column widths, the order and exchange-rate columns hidden,
             // and new captions on the range columns.
             gridViewCalculosAutomaticos.OptionsPrint.PrintHeader = true;

             gridViewCalculosAutomaticos.Columns["ModeloOperacion"].GroupIndex = 1;
             gridViewCalculosAutomaticos.Columns["BaseCalculo"].GroupIndex = 2;
             gridViewCalculosAutomaticos.Columns["NombreServicio"].Width = 240;
             gridViewCalculosAutomaticos.Columns["BaseCalculo"].Width = 100;
             gridViewCalculosAutomaticos.Columns["IdOrden"].Visible = false;
             gridViewCalculosAutomaticos.Columns["TipoCambio"].Visible = false;
             gridViewCalculosAutomaticos.Columns["RangInferior"].Width = 150;
             gridViewCalculosAutomaticos.Columns["RangInferior"].Caption = "Hasta";

             gridViewCalculosAutomaticos.Columns["RangSuperior"].Width = 150;
             gridViewCalculosAutomaticos.Columns["RangSuperior"].Caption = "Desde";
             gridViewCalculosAutomaticos.Columns["PrecioMinimo"].Width = 60;

             

             // Characters not allowed in file names are replaced with underscores; for example a
             // name A/B becomes A_B.
             var nombreAgente = txtNombre.Text ?? "";
             foreach (char invalido in Path.GetInvalidFileNameChars())
             {
                 nombreAgente = nombreAgente.Replace(invalido, '_');
             }

             var nombreExporta = "Conceptos Para el Cliente" +"_" + nombreAgente + "_";
             if (nombreExporta == "")
                 nombreExporta = "tmp";

             // The export is written to the user's Personal (Documents) folder.
             var dirPersonal = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
             var ficheroPersonal = new DirectoryInfo(dirPersonal); 

             // For the name A_B the file name becomes Exp_Conceptos Para el Cliente_A_B__N.Doc,
             // where N is the Ticks of that folder's last write time plus one.
             long unixTime = ficheroPersonal.LastWriteTime.Ticks + 1  ;

             var path = String.Format("Exp_" + nombreExporta + "_{0}.Doc" , unixTime  );
             

             path = Path.Combine(dirPersonal, path);

             DevExpress.XtraPrinting.RtfExportOptions expWord = new RtfExportOptions();

             expWord.ExportMode = RtfExportMode.SingleFile;
            
             // ExportToRtf writes RTF content to the .Doc path built above.
             aux.ExportToRtf(path);

             try
             {
                 // Explorer's /select switch opens the folder with the new file highlighted;
                 // launch errors are only written to the console, and the file stays exported.
                 ProcessStartInfo infoExplorador = new ProcessStartInfo("explorer.exe", "/select ,\"" + path + "\"");
                 infoExplorador.UseShellExecute = false;
                 // The using block disposes the Process object right away; Explorer keeps running
                 // on its own.
                 using (Process.Start(infoExplorador))
                 {
                 }
             }
             catch (Win32Exception _Win32Exception)
             {
                 Console.WriteLine("Win32 Exception caught in process: {0}", _Win32Exception.ToString());
             }
             catch (Exception _Exception)
             {
                 Console.WriteLine("Exception caught in process: {0}", _Exception.ToString());
             }

             // After export only the grouping is undone; the width, visibility and caption changes
             // made above stay on the on-screen grid.
             gridViewCalculosAutomaticos.RefreshData();

             gridViewCalculosAutomaticos.Columns["ModeloOperacion"].UnGroup();
             gridViewCalculosAutomaticos.Columns["BaseCalculo"].UnGroup();
             gridViewCalculosAutomaticos.Columns["NombreServicio"].UnGroup();
        }

        private void comboServicioFijo2_EditValueChanged(object sender, EventArgs e)
        {

        }

        #region Windows Forms Designer generated code
        /// <summary>
        /// Standard designer dispose; releases the components container, which owns the bar
        /// manager, popup, validation and error providers created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: builds the five tab pages, sets each lookup's DisplayMember and
        /// ValueMember, and wires the button and bar item handlers; the constructor calls it before
        /// touching any control.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.cmdCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.cmdImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.cmdEliminar = new DevExpress.XtraEditors.SimpleButton();
            this.cmdGuardar = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabDatos = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.cboServicioCO = new DevExpress.XtraEditors.LookUpEdit();
            this.cboCuentaCCompras = new DevExpress.XtraEditors.LookUpEdit();
            this.txtOtrosDatos = new DevExpress.XtraEditors.MemoEdit();
            this.txtPaginaWeb = new DevExpress.XtraEditors.TextEdit();
            this.txtEmail = new DevExpress.XtraEditors.TextEdit();
            this.txtCelular = new DevExpress.XtraEditors.TextEdit();
            this.txtFax = new DevExpress.XtraEditors.TextEdit();
            this.txtTelefono = new DevExpress.XtraEditors.TextEdit();
            this.comboPais = new DevExpress.XtraEditors.LookUpEdit();
            this.txtCodigoPostal = new DevExpress.XtraEditors.TextEdit();
            this.comboProvincia = new DevExpress.XtraEditors.LookUpEdit();
            this.txtCiudad = new DevExpress.XtraEditors.TextEdit();
            this.txtDireccion = new DevExpress.XtraEditors.TextEdit();
            this.comboCondicion = new DevExpress.XtraEditors.LookUpEdit();
            this.comboTipoDocumento = new DevExpress.XtraEditors.LookUpEdit();
            this.txtNumeroDocumento = new DevExpress.XtraEditors.TextEdit();
            this.txtNombre = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlNombre = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlTipoDocumento = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlCondicion = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlNumeroDocumento = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupDomicilio = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlDireccion = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlProvincia = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlPais = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlCiudad = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlCodigoPostal = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupContacto = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlTelefono = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlCelular = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlFax = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlPaginaWeb = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlEmail = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlOtrosDatos = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlCtaCCompras = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlServicioCO = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabPageCalculosAutomaticos = new DevExpress.XtraTab.XtraTabPage();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAgregarCalculoAutomatico = new DevExpress.XtraEditors.SimpleButton();
            this.gridCalculosAutomaticos = new DevExpress.XtraGrid.GridControl();
            this.gridViewCalculosAutomaticos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colServicio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBaseCalculo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInferior = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSuperior = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPorcentaje = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecioMinimo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMoneda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoCambio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrden = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPageFacturacionYOtros = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.comboCondicionComercial = new DevExpress.XtraEditors.LookUpEdit();
            this.txtNotaFacturacion = new DevExpress.XtraEditors.TextEdit();
            this.txtImporteServicioFijo2 = new DevExpress.XtraEditors.TextEdit();
            this.txtImporteServicioFijo1 = new DevExpress.XtraEditors.TextEdit();
            this.comboServicioFijo2 = new DevExpress.XtraEditors.LookUpEdit();
            this.comboServicioFijo1 = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlServicioFijoA = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlImporteSFA = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlImporteSFB = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlServicioFijoB = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlNotaFact = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlCondicionComercial = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.tabPageSeteoImpositivo = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.comboRubro = new DevExpress.XtraEditors.LookUpEdit();
            this.txtJurisdiccion = new DevExpress.XtraEditors.TextEdit();
            this.checkProveedorTerceros = new DevExpress.XtraEditors.CheckEdit();
            this.checkInscriptoRG830 = new DevExpress.XtraEditors.CheckEdit();
            this.comboRegimen = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlRegimen = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlJurisdiccion = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlRubro = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabPageRoles = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlRol = new DevExpress.XtraGrid.GridControl();
            this.gridViewRol = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btnAgregarRol = new DevExpress.XtraBars.BarButtonItem();
            this.popupRol = new DevExpress.XtraBars.PopupControlContainer(this.components);
            this.btnIngresarPopupRol = new DevExpress.XtraEditors.SimpleButton();
            this.cboRol = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnEliminarRol = new DevExpress.XtraBars.BarButtonItem();
            this.standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.validador = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.errorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabDatos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboServicioCO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCuentaCCompras.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtrosDatos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaginaWeb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCelular.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefono.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboPais.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoPostal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboProvincia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCiudad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDireccion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboCondicion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboTipoDocumento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroDocumento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlNombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlTipoDocumento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCondicion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlNumeroDocumento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDomicilio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlDireccion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlProvincia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlPais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCiudad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCodigoPostal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupContacto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlTelefono)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCelular)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlFax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlPaginaWeb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlOtrosDatos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCtaCCompras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlServicioCO)).BeginInit();
            this.tabPageCalculosAutomaticos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCalculosAutomaticos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCalculosAutomaticos)).BeginInit();
            this.tabPageFacturacionYOtros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboCondicionComercial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotaFacturacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImporteServicioFijo2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImporteServicioFijo1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboServicioFijo2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboServicioFijo1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlServicioFijoA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlImporteSFA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlImporteSFB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlServicioFijoB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlNotaFact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCondicionComercial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.tabPageSeteoImpositivo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboRubro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJurisdiccion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkProveedorTerceros.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkInscriptoRG830.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboRegimen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlRegimen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlJurisdiccion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlRubro)).BeginInit();
            this.tabPageRoles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupRol)).BeginInit();
            this.popupRol.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboRol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.validador)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl1.Controls.Add(this.cmdCancelar);
            this.panelControl1.Controls.Add(this.cmdImprimir);
            this.panelControl1.Controls.Add(this.cmdEliminar);
            this.panelControl1.Controls.Add(this.cmdGuardar);
            this.panelControl1.Location = new System.Drawing.Point(12, 12);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(839, 63);
            this.panelControl1.TabIndex = 8;
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.ImageIndex = 8;
            this.cmdCancelar.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.cmdCancelar.Location = new System.Drawing.Point(251, 2);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(57, 58);
            this.cmdCancelar.TabIndex = 1;
            this.cmdCancelar.TabStop = false;
            this.cmdCancelar.Text = "Cancelar";
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // cmdImprimir
            // 
            this.cmdImprimir.ImageIndex = 7;
            this.cmdImprimir.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.cmdImprimir.Location = new System.Drawing.Point(140, 2);
            this.cmdImprimir.Name = "cmdImprimir";
            this.cmdImprimir.Size = new System.Drawing.Size(57, 58);
            this.cmdImprimir.TabIndex = 0;
            this.cmdImprimir.TabStop = false;
            this.cmdImprimir.Text = "Imprimir";
            // 
            // cmdEliminar
            // 
            this.cmdEliminar.Enabled = false;
            this.cmdEliminar.ImageIndex = 2;
            this.cmdEliminar.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.cmdEliminar.Location = new System.Drawing.Point(79, 2);
            this.cmdEliminar.Name = "cmdEliminar";
            this.cmdEliminar.Size = new System.Drawing.Size(57, 58);
            this.cmdEliminar.TabIndex = 0;
            this.cmdEliminar.TabStop = false;
            this.cmdEliminar.Text = "Eliminar";
            this.cmdEliminar.Click += new System.EventHandler(this.cmdEliminar_Click);
            // 
            // cmdGuardar
            // 
            this.cmdGuardar.Enabled = false;
            this.cmdGuardar.ImageIndex = 13;
            this.cmdGuardar.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.cmdGuardar.Location = new System.Drawing.Point(18, 2);
            this.cmdGuardar.Name = "cmdGuardar";
            this.cmdGuardar.Size = new System.Drawing.Size(57, 58);
            this.cmdGuardar.TabIndex = 0;
            this.cmdGuardar.Text = "Guardar";
            this.cmdGuardar.Click += new System.EventHandler(this.cmdGuardar_Click);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Location = new System.Drawing.Point(12, 81);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabDatos;
            this.xtraTabControl1.Size = new System.Drawing.Size(839, 496);
            this.xtraTabControl1.TabIndex = 9;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabDatos,
            this.tabPageCalculosAutomaticos,
            this.tabPageFacturacionYOtros,
            this.tabPageSeteoImpositivo,
            this.tabPageRoles});
            // 
            // tabDatos
            // 
            this.tabDatos.Appearance.PageClient.BackColor = System.Drawing.Color.Transparent;
            this.tabDatos.Appearance.PageClient.Options.UseBackColor = true;
            this.tabDatos.Controls.Add(this.layoutControl1);
            this.tabDatos.Name = "tabDatos";
            this.tabDatos.Size = new System.Drawing.Size(833, 469);
            this.tabDatos.Text = "Datos";
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomizationMenu = false;
            this.layoutControl1.Controls.Add(this.cboServicioCO);
            this.layoutControl1.Controls.Add(this.cboCuentaCCompras);
            this.layoutControl1.Controls.Add(this.txtOtrosDatos);
            this.layoutControl1.Controls.Add(this.txtPaginaWeb);
            this.layoutControl1.Controls.Add(this.txtEmail);
            this.layoutControl1.Controls.Add(this.txtCelular);
            this.layoutControl1.Controls.Add(this.txtFax);
            this.layoutControl1.Controls.Add(this.txtTelefono);
            this.layoutControl1.Controls.Add(this.comboPais);
            this.layoutControl1.Controls.Add(this.txtCodigoPostal);
            this.layoutControl1.Controls.Add(this.comboProvincia);
            this.layoutControl1.Controls.Add(this.txtCiudad);
            this.layoutControl1.Controls.Add(this.txtDireccion);
            this.layoutControl1.Controls.Add(this.comboCondicion);
            this.layoutControl1.Controls.Add(this.comboTipoDocumento);
            this.layoutControl1.Controls.Add(this.txtNumeroDocumento);
            this.layoutControl1.Controls.Add(this.txtNombre);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(833, 469);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // cboServicioCO
            // 
            this.cboServicioCO.Location = new System.Drawing.Point(109, 437);
            this.cboServicioCO.Name = "cboServicioCO";
            this.cboServicioCO.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboServicioCO.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nombre", "Servicio")});
            this.cboServicioCO.Properties.DisplayMember = "Nombre";
            this.cboServicioCO.Properties.NullText = "";
            this.cboServicioCO.Properties.ValueMember = "generadorid";
            this.cboServicioCO.Size = new System.Drawing.Size(712, 20);
            this.cboServicioCO.StyleController = this.layoutControl1;
            this.cboServicioCO.TabIndex = 19;
            // 
            // cboCuentaCCompras
            // 
            this.cboCuentaCCompras.EnterMoveNextControl = true;
            this.cboCuentaCCompras.Location = new System.Drawing.Point(109, 413);
            this.cboCuentaCCompras.Name = "cboCuentaCCompras";
            this.cboCuentaCCompras.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.cboCuentaCCompras.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCuentaCCompras.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Cuentanombre", "Cuenta"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("cuentanumero", "Número Cuenta")});
            this.cboCuentaCCompras.Properties.DisplayMember = "Cuentanombre";
            this.cboCuentaCCompras.Properties.NullText = "";
            this.cboCuentaCCompras.Properties.PopupFormMinSize = new System.Drawing.Size(300, 200);
            this.cboCuentaCCompras.Properties.ValueMember = "cuentanumero";
            this.cboCuentaCCompras.Size = new System.Drawing.Size(712, 20);
            this.cboCuentaCCompras.StyleController = this.layoutControl1;
            this.cboCuentaCCompras.TabIndex = 11;
            // 
            // txtOtrosDatos
            // 
            this.txtOtrosDatos.EnterMoveNextControl = true;
            this.txtOtrosDatos.Location = new System.Drawing.Point(109, 316);
            this.txtOtrosDatos.Name = "txtOtrosDatos";
            this.txtOtrosDatos.Size = new System.Drawing.Size(712, 93);
            this.txtOtrosDatos.StyleController = this.layoutControl1;
            this.txtOtrosDatos.TabIndex = 18;
            // 
            // txtPaginaWeb
            // 
            this.txtPaginaWeb.EnterMoveNextControl = true;
            this.txtPaginaWeb.Location = new System.Drawing.Point(515, 280);
            this.txtPaginaWeb.Name = "txtPaginaWeb";
            this.txtPaginaWeb.Size = new System.Drawing.Size(294, 20);
            this.txtPaginaWeb.StyleController = this.layoutControl1;
            this.txtPaginaWeb.TabIndex = 17;
            // 
            // txtEmail
            // 
            this.txtEmail.EnterMoveNextControl = true;
            this.txtEmail.Location = new System.Drawing.Point(121, 280);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(293, 20);
            this.txtEmail.StyleController = this.layoutControl1;
            this.txtEmail.TabIndex = 16;
            // 
            // txtCelular
            // 
            this.txtCelular.EnterMoveNextControl = true;
            this.txtCelular.Location = new System.Drawing.Point(121, 256);
            this.txtCelular.Name = "txtCelular";
            this.txtCelular.Size = new System.Drawing.Size(293, 20);
            this.txtCelular.StyleController = this.layoutControl1;
            this.txtCelular.TabIndex = 14;
            // 
            // txtFax
            // 
            this.txtFax.EnterMoveNextControl = true;
            this.txtFax.Location = new System.Drawing.Point(515, 256);
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new System.Drawing.Size(294, 20);
            this.txtFax.StyleController = this.layoutControl1;
            this.txtFax.TabIndex = 15;
            // 
            // txtTelefono
            // 
            this.txtTelefono.EnterMoveNextControl = true;
            this.txtTelefono.Location = new System.Drawing.Point(121, 232);
            this.txtTelefono.Name = "txtTelefono";
            this.txtTelefono.Size = new System.Drawing.Size(688, 20);
            this.txtTelefono.StyleController = this.layoutControl1;
            this.txtTelefono.TabIndex = 13;
            // 
            // comboPais
            // 
            this.comboPais.EnterMoveNextControl = true;
            this.comboPais.Location = new System.Drawing.Point(121, 164);
            this.comboPais.Name = "comboPais";
            this.comboPais.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboPais.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nombre", "País")});
            this.comboPais.Properties.DisplayMember = "Nombre";
            this.comboPais.Properties.NullText = "";
            this.comboPais.Properties.ValueMember = "Id";
            this.comboPais.Size = new System.Drawing.Size(688, 20);
            this.comboPais.StyleController = this.layoutControl1;
            this.comboPais.TabIndex = 12;
            // 
            // txtCodigoPostal
            // 
            this.txtCodigoPostal.EnterMoveNextControl = true;
            this.txtCodigoPostal.Location = new System.Drawing.Point(121, 140);
            this.txtCodigoPostal.Name = "txtCodigoPostal";
            this.txtCodigoPostal.Size = new System.Drawing.Size(293, 20);
            this.txtCodigoPostal.StyleController = this.layoutControl1;
            this.txtCodigoPostal.TabIndex = 10;
            // 
            // comboProvincia
            // 
            this.comboProvincia.EnterMoveNextControl = true;
            this.comboProvincia.Location = new System.Drawing.Point(515, 140);
            this.comboProvincia.Name = "comboProvincia";
            this.comboProvincia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboProvincia.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nombre", "Provincia")});
            this.comboProvincia.Properties.DisplayMember = "Nombre";
            this.comboProvincia.Properties.NullText = "";
            this.comboProvincia.Properties.ValueMember = "Id";
            this.comboProvincia.Size = new System.Drawing.Size(294, 20);
            this.comboProvincia.StyleController = this.layoutControl1;
            this.comboProvincia.TabIndex = 11;
            // 
            // txtCiudad
            // 
            this.txtCiudad.EnterMoveNextControl = true;
            this.txtCiudad.Location = new System.Drawing.Point(515, 116);
            this.txtCiudad.Name = "txtCiudad";
            this.txtCiudad.Size = new System.Drawing.Size(294, 20);
            this.txtCiudad.StyleController = this.layoutControl1;
            this.txtCiudad.TabIndex = 9;
            // 
            // txtDireccion
            // 
            this.txtDireccion.EnterMoveNextControl = true;
            this.txtDireccion.Location = new System.Drawing.Point(121, 116);
            this.txtDireccion.Name = "txtDireccion";
            this.txtDireccion.Size = new System.Drawing.Size(293, 20);
            this.txtDireccion.StyleController = this.layoutControl1;
            this.txtDireccion.TabIndex = 8;
            // 
            // comboCondicion
            // 
            this.comboCondicion.EnterMoveNextControl = true;
            this.comboCondicion.Location = new System.Drawing.Point(109, 60);
            this.comboCondicion.Name = "comboCondicion";
            this.comboCondicion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboCondicion.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Condicion", "Condición")});
            this.comboCondicion.Properties.DisplayMember = "Condicion";
            this.comboCondicion.Properties.NullText = "";
            this.comboCondicion.Properties.ValueMember = "Id";
            this.comboCondicion.Size = new System.Drawing.Size(712, 20);
            this.comboCondicion.StyleController = this.layoutControl1;
            this.comboCondicion.TabIndex = 7;
            // 
            // comboTipoDocumento
            // 
            this.comboTipoDocumento.EnterMoveNextControl = true;
            this.comboTipoDocumento.Location = new System.Drawing.Point(515, 36);
            this.comboTipoDocumento.Name = "comboTipoDocumento";
            this.comboTipoDocumento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboTipoDocumento.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nombre", "Tipo Documento")});
            this.comboTipoDocumento.Properties.DisplayMember = "Nombre";
            this.comboTipoDocumento.Properties.NullText = "";
            this.comboTipoDocumento.Properties.ValueMember = "Id";
            this.comboTipoDocumento.Size = new System.Drawing.Size(306, 20);
            this.comboTipoDocumento.StyleController = this.layoutControl1;
            this.comboTipoDocumento.TabIndex = 6;
            // 
            // txtNumeroDocumento
            // 
            this.txtNumeroDocumento.EnterMoveNextControl = true;
            this.txtNumeroDocumento.Location = new System.Drawing.Point(109, 36);
            this.txtNumeroDocumento.Name = "txtNumeroDocumento";
            this.txtNumeroDocumento.Size = new System.Drawing.Size(305, 20);
            this.txtNumeroDocumento.StyleController = this.layoutControl1;
            this.txtNumeroDocumento.TabIndex = 5;
            // 
            // txtNombre
            // 
            this.txtNombre.EnterMoveNextControl = true;
            this.txtNombre.Location = new System.Drawing.Point(109, 12);
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new System.Drawing.Size(712, 20);
            this.txtNombre.StyleController = this.layoutControl1;
            this.txtNombre.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlNombre,
            this.layoutControlTipoDocumento,
            this.layoutControlCondicion,
            this.layoutControlNumeroDocumento,
            this.layoutControlGroupDomicilio,
            this.layoutControlGroupContacto,
            this.layoutControlOtrosDatos,
            this.layoutControlCtaCCompras,
            this.layoutControlServicioCO});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(833, 469);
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
            this.layoutControlNombre.Size = new System.Drawing.Size(813, 24);
            this.layoutControlNombre.Text = "Nombre";
            this.layoutControlNombre.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlTipoDocumento
            // 
            this.layoutControlTipoDocumento.Control = this.comboTipoDocumento;
            this.layoutControlTipoDocumento.CustomizationFormText = "Tipo Documento";
            this.layoutControlTipoDocumento.Location = new System.Drawing.Point(406, 24);
            this.layoutControlTipoDocumento.Name = "layoutControlTipoDocumento";
            this.layoutControlTipoDocumento.Size = new System.Drawing.Size(407, 24);
            this.layoutControlTipoDocumento.Text = "Tipo Documento";
            this.layoutControlTipoDocumento.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlCondicion
            // 
            this.layoutControlCondicion.Control = this.comboCondicion;
            this.layoutControlCondicion.CustomizationFormText = "Condición";
            this.layoutControlCondicion.Location = new System.Drawing.Point(0, 48);
            this.layoutControlCondicion.Name = "layoutControlCondicion";
            this.layoutControlCondicion.Size = new System.Drawing.Size(813, 24);
            this.layoutControlCondicion.Text = "Condición";
            this.layoutControlCondicion.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlNumeroDocumento
            // 
            this.layoutControlNumeroDocumento.Control = this.txtNumeroDocumento;
            this.layoutControlNumeroDocumento.CustomizationFormText = "Número Documento";
            this.layoutControlNumeroDocumento.Location = new System.Drawing.Point(0, 24);
            this.layoutControlNumeroDocumento.Name = "layoutControlNumeroDocumento";
            this.layoutControlNumeroDocumento.Size = new System.Drawing.Size(406, 24);
            this.layoutControlNumeroDocumento.Text = "Número Documento";
            this.layoutControlNumeroDocumento.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlGroupDomicilio
            // 
            this.layoutControlGroupDomicilio.CustomizationFormText = "Domicilio";
            this.layoutControlGroupDomicilio.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlDireccion,
            this.layoutControlProvincia,
            this.layoutControlPais,
            this.layoutControlCiudad,
            this.layoutControlCodigoPostal});
            this.layoutControlGroupDomicilio.Location = new System.Drawing.Point(0, 72);
            this.layoutControlGroupDomicilio.Name = "layoutControlGroupDomicilio";
            this.layoutControlGroupDomicilio.Size = new System.Drawing.Size(813, 116);
            this.layoutControlGroupDomicilio.Text = "Domicilio";
            // 
            // layoutControlDireccion
            // 
            this.layoutControlDireccion.Control = this.txtDireccion;
            this.layoutControlDireccion.CustomizationFormText = "Dirección";
            this.layoutControlDireccion.Location = new System.Drawing.Point(0, 0);
            this.layoutControlDireccion.Name = "layoutControlDireccion";
            this.layoutControlDireccion.Size = new System.Drawing.Size(394, 24);
            this.layoutControlDireccion.Text = "Dirección";
            this.layoutControlDireccion.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlProvincia
            // 
            this.layoutControlProvincia.Control = this.comboProvincia;
            this.layoutControlProvincia.CustomizationFormText = "Provincia";
            this.layoutControlProvincia.Location = new System.Drawing.Point(394, 24);
            this.layoutControlProvincia.Name = "layoutControlProvincia";
            this.layoutControlProvincia.Size = new System.Drawing.Size(395, 24);
            this.layoutControlProvincia.Text = "Provincia";
            this.layoutControlProvincia.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlPais
            // 
            this.layoutControlPais.Control = this.comboPais;
            this.layoutControlPais.CustomizationFormText = "País";
            this.layoutControlPais.Location = new System.Drawing.Point(0, 48);
            this.layoutControlPais.Name = "layoutControlPais";
            this.layoutControlPais.Size = new System.Drawing.Size(789, 24);
            this.layoutControlPais.Text = "País";
            this.layoutControlPais.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlCiudad
            // 
            this.layoutControlCiudad.Control = this.txtCiudad;
            this.layoutControlCiudad.CustomizationFormText = "Ciudad";
            this.layoutControlCiudad.Location = new System.Drawing.Point(394, 0);
            this.layoutControlCiudad.Name = "layoutControlCiudad";
            this.layoutControlCiudad.Size = new System.Drawing.Size(395, 24);
            this.layoutControlCiudad.Text = "Ciudad";
            this.layoutControlCiudad.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlCodigoPostal
            // 
            this.layoutControlCodigoPostal.Control = this.txtCodigoPostal;
            this.layoutControlCodigoPostal.CustomizationFormText = "Código Postal";
            this.layoutControlCodigoPostal.Location = new System.Drawing.Point(0, 24);
            this.layoutControlCodigoPostal.Name = "layoutControlCodigoPostal";
            this.layoutControlCodigoPostal.Size = new System.Drawing.Size(394, 24);
            this.layoutControlCodigoPostal.Text = "Código Postal";
            this.layoutControlCodigoPostal.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlGroupContacto
            // 
            this.layoutControlGroupContacto.CustomizationFormText = "Contacto";
            this.layoutControlGroupContacto.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlTelefono,
            this.layoutControlCelular,
            this.layoutControlFax,
            this.layoutControlPaginaWeb,
            this.layoutControlEmail});
            this.layoutControlGroupContacto.Location = new System.Drawing.Point(0, 188);
            this.layoutControlGroupContacto.Name = "layoutControlGroupContacto";
            this.layoutControlGroupContacto.Size = new System.Drawing.Size(813, 116);
            this.layoutControlGroupContacto.Text = "Contacto";
            // 
            // layoutControlTelefono
            // 
            this.layoutControlTelefono.Control = this.txtTelefono;
            this.layoutControlTelefono.CustomizationFormText = "Teléfonos";
            this.layoutControlTelefono.Location = new System.Drawing.Point(0, 0);
            this.layoutControlTelefono.Name = "layoutControlTelefono";
            this.layoutControlTelefono.Size = new System.Drawing.Size(789, 24);
            this.layoutControlTelefono.Text = "Teléfonos";
            this.layoutControlTelefono.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlCelular
            // 
            this.layoutControlCelular.Control = this.txtCelular;
            this.layoutControlCelular.CustomizationFormText = "Celulares";
            this.layoutControlCelular.Location = new System.Drawing.Point(0, 24);
            this.layoutControlCelular.Name = "layoutControlCelular";
            this.layoutControlCelular.Size = new System.Drawing.Size(394, 24);
            this.layoutControlCelular.Text = "Celulares";
            this.layoutControlCelular.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlFax
            // 
            this.layoutControlFax.Control = this.txtFax;
            this.layoutControlFax.CustomizationFormText = "Fax";
            this.layoutControlFax.Location = new System.Drawing.Point(394, 24);
            this.layoutControlFax.Name = "layoutControlFax";
            this.layoutControlFax.Size = new System.Drawing.Size(395, 24);
            this.layoutControlFax.Text = "Fax";
            this.layoutControlFax.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlPaginaWeb
            // 
            this.layoutControlPaginaWeb.Control = this.txtPaginaWeb;
            this.layoutControlPaginaWeb.CustomizationFormText = "Página Web";
            this.layoutControlPaginaWeb.Location = new System.Drawing.Point(394, 48);
            this.layoutControlPaginaWeb.Name = "layoutControlPaginaWeb";
            this.layoutControlPaginaWeb.Size = new System.Drawing.Size(395, 24);
            this.layoutControlPaginaWeb.Text = "Página Web";
            this.layoutControlPaginaWeb.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlEmail
            // 
            this.layoutControlEmail.Control = this.txtEmail;
            this.layoutControlEmail.CustomizationFormText = "E-mails";
            this.layoutControlEmail.Location = new System.Drawing.Point(0, 48);
            this.layoutControlEmail.Name = "layoutControlEmail";
            this.layoutControlEmail.Size = new System.Drawing.Size(394, 24);
            this.layoutControlEmail.Text = "E-mails";
            this.layoutControlEmail.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlOtrosDatos
            // 
            this.layoutControlOtrosDatos.Control = this.txtOtrosDatos;
            this.layoutControlOtrosDatos.CustomizationFormText = "Otros Datos";
            this.layoutControlOtrosDatos.Location = new System.Drawing.Point(0, 304);
            this.layoutControlOtrosDatos.Name = "layoutControlOtrosDatos";
            this.layoutControlOtrosDatos.Size = new System.Drawing.Size(813, 97);
            this.layoutControlOtrosDatos.Text = "Otros Datos";
            this.layoutControlOtrosDatos.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlCtaCCompras
            // 
            this.layoutControlCtaCCompras.Control = this.cboCuentaCCompras;
            this.layoutControlCtaCCompras.CustomizationFormText = "Cta. C. Compras";
            this.layoutControlCtaCCompras.Location = new System.Drawing.Point(0, 401);
            this.layoutControlCtaCCompras.Name = "layoutControlCtaCCompras";
            this.layoutControlCtaCCompras.Size = new System.Drawing.Size(813, 24);
            this.layoutControlCtaCCompras.Text = "Cta. C. Compras";
            this.layoutControlCtaCCompras.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlServicioCO
            // 
            this.layoutControlServicioCO.Control = this.cboServicioCO;
            this.layoutControlServicioCO.CustomizationFormText = "Servicio CO";
            this.layoutControlServicioCO.Location = new System.Drawing.Point(0, 425);
            this.layoutControlServicioCO.Name = "layoutControlServicioCO";
            this.layoutControlServicioCO.Size = new System.Drawing.Size(813, 24);
            this.layoutControlServicioCO.Text = "Servicio CO";
            this.layoutControlServicioCO.TextSize = new System.Drawing.Size(94, 13);
            // 
            // tabPageCalculosAutomaticos
            // 
            this.tabPageCalculosAutomaticos.Controls.Add(this.simpleButton1);
            this.tabPageCalculosAutomaticos.Controls.Add(this.btnAgregarCalculoAutomatico);
            this.tabPageCalculosAutomaticos.Controls.Add(this.gridCalculosAutomaticos);
            this.tabPageCalculosAutomaticos.Name = "tabPageCalculosAutomaticos";
            this.tabPageCalculosAutomaticos.Size = new System.Drawing.Size(833, 469);
            this.tabPageCalculosAutomaticos.Text = "Cálculos Automáticos";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton1.Location = new System.Drawing.Point(578, 3);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(97, 23);
            this.simpleButton1.TabIndex = 1;
            this.simpleButton1.Text = "Imprimir Calculos";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // btnAgregarCalculoAutomatico
            // 
            this.btnAgregarCalculoAutomatico.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAgregarCalculoAutomatico.Location = new System.Drawing.Point(700, 3);
            this.btnAgregarCalculoAutomatico.Name = "btnAgregarCalculoAutomatico";
            this.btnAgregarCalculoAutomatico.Size = new System.Drawing.Size(86, 23);
            this.btnAgregarCalculoAutomatico.TabIndex = 1;
            this.btnAgregarCalculoAutomatico.Text = "Agregar";
            this.btnAgregarCalculoAutomatico.Click += new System.EventHandler(this.btnAgregarCalculoAutomatico_Click);
            // 
            // gridCalculosAutomaticos
            // 
            this.gridCalculosAutomaticos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridCalculosAutomaticos.Location = new System.Drawing.Point(3, 32);
            this.gridCalculosAutomaticos.MainView = this.gridViewCalculosAutomaticos;
            this.gridCalculosAutomaticos.Name = "gridCalculosAutomaticos";
            this.gridCalculosAutomaticos.Size = new System.Drawing.Size(783, 434);
            this.gridCalculosAutomaticos.TabIndex = 0;
            this.gridCalculosAutomaticos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCalculosAutomaticos});
            // 
            // gridViewCalculosAutomaticos
            // 
            this.gridViewCalculosAutomaticos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colServicio,
            this.colBaseCalculo,
            this.colInferior,
            this.colSuperior,
            this.colPorcentaje,
            this.colPrecioMinimo,
            this.colMoneda,
            this.colTipoCambio,
            this.colTipo,
            this.colOrden});
            this.gridViewCalculosAutomaticos.GridControl = this.gridCalculosAutomaticos;
            this.gridViewCalculosAutomaticos.Name = "gridViewCalculosAutomaticos";
            this.gridViewCalculosAutomaticos.OptionsBehavior.Editable = false;
            this.gridViewCalculosAutomaticos.OptionsView.ShowGroupPanel = false;
            // 
            // colServicio
            // 
            this.colServicio.Caption = "Servicio";
            this.colServicio.FieldName = "NombreServicio";
            this.colServicio.Name = "colServicio";
            this.colServicio.Visible = true;
            this.colServicio.VisibleIndex = 0;
            // 
            // colBaseCalculo
            // 
            this.colBaseCalculo.Caption = "Base Calculo";
            this.colBaseCalculo.FieldName = "BaseCalculo";
            this.colBaseCalculo.Name = "colBaseCalculo";
            this.colBaseCalculo.Visible = true;
            this.colBaseCalculo.VisibleIndex = 1;
            // 
            // colInferior
            // 
            this.colInferior.Caption = "Inferior";
            this.colInferior.DisplayFormat.FormatString = "n2";
            this.colInferior.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colInferior.FieldName = "RangSuperior";
            this.colInferior.Name = "colInferior";
            this.colInferior.Visible = true;
            this.colInferior.VisibleIndex = 2;
            // 
            // colSuperior
            // 
            this.colSuperior.Caption = "Superior";
            this.colSuperior.DisplayFormat.FormatString = "n2";
            this.colSuperior.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSuperior.FieldName = "RangInferior";
            this.colSuperior.Name = "colSuperior";
            this.colSuperior.Visible = true;
            this.colSuperior.VisibleIndex = 3;
            // 
            // colPorcentaje
            // 
            this.colPorcentaje.Caption = "%";
            this.colPorcentaje.DisplayFormat.FormatString = "n2";
            this.colPorcentaje.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPorcentaje.FieldName = "Porcentaje";
            this.colPorcentaje.Name = "colPorcentaje";
            this.colPorcentaje.Visible = true;
            this.colPorcentaje.VisibleIndex = 4;
            // 
            // colPrecioMinimo
            // 
            this.colPrecioMinimo.Caption = "Precio Minimo";
            this.colPrecioMinimo.DisplayFormat.FormatString = "n2";
            this.colPrecioMinimo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrecioMinimo.FieldName = "PrecioMinimo";
            this.colPrecioMinimo.Name = "colPrecioMinimo";
            this.colPrecioMinimo.Visible = true;
            this.colPrecioMinimo.VisibleIndex = 5;
            // 
            // colMoneda
            // 
            this.colMoneda.Caption = "Moneda";
            this.colMoneda.FieldName = "Moneda";
            this.colMoneda.Name = "colMoneda";
            this.colMoneda.Visible = true;
            this.colMoneda.VisibleIndex = 6;
            // 
            // colTipoCambio
            // 
            this.colTipoCambio.Caption = "Tipo Cambio";
            this.colTipoCambio.FieldName = "TipoCambio";
            this.colTipoCambio.Name = "colTipoCambio";
            this.colTipoCambio.Visible = true;
            this.colTipoCambio.VisibleIndex = 7;
            // 
            // colTipo
            // 
            this.colTipo.Caption = "Tipo";
            this.colTipo.FieldName = "ModeloOperacion";
            this.colTipo.Name = "colTipo";
            this.colTipo.Visible = true;
            this.colTipo.VisibleIndex = 8;
            // 
            // colOrden
            // 
            this.colOrden.Caption = "Orden";
            this.colOrden.FieldName = "IdOrden";
            this.colOrden.Name = "colOrden";
            this.colOrden.Visible = true;
            this.colOrden.VisibleIndex = 9;
            // 
            // tabPageFacturacionYOtros
            // 
            this.tabPageFacturacionYOtros.Controls.Add(this.layoutControl2);
            this.tabPageFacturacionYOtros.Name = "tabPageFacturacionYOtros";
            this.tabPageFacturacionYOtros.Size = new System.Drawing.Size(833, 469);
            this.tabPageFacturacionYOtros.Text = "Facturación y Otros";
            // 
            // layoutControl2
            // 
            this.layoutControl2.AllowCustomizationMenu = false;
            this.layoutControl2.Controls.Add(this.flowLayoutPanel1);
            this.layoutControl2.Controls.Add(this.txtNotaFacturacion);
            this.layoutControl2.Controls.Add(this.txtImporteServicioFijo2);
            this.layoutControl2.Controls.Add(this.txtImporteServicioFijo1);
            this.layoutControl2.Controls.Add(this.comboServicioFijo2);
            this.layoutControl2.Controls.Add(this.comboServicioFijo1);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(833, 469);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.comboCondicionComercial);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(110, 84);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(711, 26);
            this.flowLayoutPanel1.TabIndex = 9;
            // 
            // comboCondicionComercial
            // 
            this.comboCondicionComercial.Location = new System.Drawing.Point(3, 3);
            this.comboCondicionComercial.Name = "comboCondicionComercial";
            this.comboCondicionComercial.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.comboCondicionComercial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboCondicionComercial.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Condicion", "Condicion")});
            this.comboCondicionComercial.Properties.DisplayMember = "Condicion";
            this.comboCondicionComercial.Properties.NullText = "Sin Asignar";
            this.comboCondicionComercial.Properties.ValueMember = "Generadorid";
            this.comboCondicionComercial.Size = new System.Drawing.Size(272, 20);
            this.comboCondicionComercial.TabIndex = 4;
            // 
            // txtNotaFacturacion
            // 
            this.txtNotaFacturacion.Location = new System.Drawing.Point(110, 60);
            this.txtNotaFacturacion.Name = "txtNotaFacturacion";
            this.txtNotaFacturacion.Size = new System.Drawing.Size(711, 20);
            this.txtNotaFacturacion.StyleController = this.layoutControl2;
            this.txtNotaFacturacion.TabIndex = 8;
            // 
            // txtImporteServicioFijo2
            // 
            this.txtImporteServicioFijo2.Location = new System.Drawing.Point(484, 36);
            this.txtImporteServicioFijo2.Name = "txtImporteServicioFijo2";
            this.txtImporteServicioFijo2.Properties.Mask.EditMask = "f2";
            this.txtImporteServicioFijo2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtImporteServicioFijo2.Size = new System.Drawing.Size(337, 20);
            this.txtImporteServicioFijo2.StyleController = this.layoutControl2;
            this.txtImporteServicioFijo2.TabIndex = 7;
            // 
            // txtImporteServicioFijo1
            // 
            this.txtImporteServicioFijo1.Location = new System.Drawing.Point(484, 12);
            this.txtImporteServicioFijo1.Name = "txtImporteServicioFijo1";
            this.txtImporteServicioFijo1.Properties.Mask.EditMask = "f2";
            this.txtImporteServicioFijo1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtImporteServicioFijo1.Size = new System.Drawing.Size(337, 20);
            this.txtImporteServicioFijo1.StyleController = this.layoutControl2;
            this.txtImporteServicioFijo1.TabIndex = 6;
            // 
            // comboServicioFijo2
            // 
            this.comboServicioFijo2.Location = new System.Drawing.Point(110, 36);
            this.comboServicioFijo2.Name = "comboServicioFijo2";
            this.comboServicioFijo2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.comboServicioFijo2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboServicioFijo2.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Servicio", "Servicio")});
            this.comboServicioFijo2.Properties.DisplayMember = "Servicio";
            this.comboServicioFijo2.Properties.NullText = "Sin Asignar";
            this.comboServicioFijo2.Properties.ValueMember = "Generadorid";
            this.comboServicioFijo2.Size = new System.Drawing.Size(272, 20);
            this.comboServicioFijo2.StyleController = this.layoutControl2;
            this.comboServicioFijo2.TabIndex = 5;
            this.comboServicioFijo2.EditValueChanged += new System.EventHandler(this.comboServicioFijo2_EditValueChanged);
            // 
            // comboServicioFijo1
            // 
            this.comboServicioFijo1.Location = new System.Drawing.Point(110, 12);
            this.comboServicioFijo1.Name = "comboServicioFijo1";
            this.comboServicioFijo1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.comboServicioFijo1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboServicioFijo1.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Servicio", "Servicio")});
            this.comboServicioFijo1.Properties.DisplayMember = "Servicio";
            this.comboServicioFijo1.Properties.NullText = "Sin Asignar";
            this.comboServicioFijo1.Properties.ValueMember = "Generadorid";
            this.comboServicioFijo1.Size = new System.Drawing.Size(272, 20);
            this.comboServicioFijo1.StyleController = this.layoutControl2;
            this.comboServicioFijo1.TabIndex = 4;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlServicioFijoA,
            this.layoutControlImporteSFA,
            this.layoutControlImporteSFB,
            this.layoutControlServicioFijoB,
            this.layoutControlNotaFact,
            this.layoutControlCondicionComercial,
            this.emptySpaceItem1});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(833, 469);
            this.layoutControlGroup2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Text = "layoutControlGroup2";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlServicioFijoA
            // 
            this.layoutControlServicioFijoA.Control = this.comboServicioFijo1;
            this.layoutControlServicioFijoA.CustomizationFormText = "Servicio Fijo A";
            this.layoutControlServicioFijoA.Location = new System.Drawing.Point(0, 0);
            this.layoutControlServicioFijoA.Name = "layoutControlServicioFijoA";
            this.layoutControlServicioFijoA.Size = new System.Drawing.Size(374, 24);
            this.layoutControlServicioFijoA.Text = "Servicio Fijo A";
            this.layoutControlServicioFijoA.TextSize = new System.Drawing.Size(95, 13);
            // 
            // layoutControlImporteSFA
            // 
            this.layoutControlImporteSFA.Control = this.txtImporteServicioFijo1;
            this.layoutControlImporteSFA.CustomizationFormText = "Importe";
            this.layoutControlImporteSFA.Location = new System.Drawing.Point(374, 0);
            this.layoutControlImporteSFA.Name = "layoutControlImporteSFA";
            this.layoutControlImporteSFA.Size = new System.Drawing.Size(439, 24);
            this.layoutControlImporteSFA.Text = "Importe $";
            this.layoutControlImporteSFA.TextSize = new System.Drawing.Size(95, 13);
            // 
            // layoutControlImporteSFB
            // 
            this.layoutControlImporteSFB.Control = this.txtImporteServicioFijo2;
            this.layoutControlImporteSFB.CustomizationFormText = "Importe $";
            this.layoutControlImporteSFB.Location = new System.Drawing.Point(374, 24);
            this.layoutControlImporteSFB.Name = "layoutControlImporteSFB";
            this.layoutControlImporteSFB.Size = new System.Drawing.Size(439, 24);
            this.layoutControlImporteSFB.Text = "Importe $";
            this.layoutControlImporteSFB.TextSize = new System.Drawing.Size(95, 13);
            // 
            // layoutControlServicioFijoB
            // 
            this.layoutControlServicioFijoB.Control = this.comboServicioFijo2;
            this.layoutControlServicioFijoB.CustomizationFormText = "Servicio Fijo B";
            this.layoutControlServicioFijoB.Location = new System.Drawing.Point(0, 24);
            this.layoutControlServicioFijoB.Name = "layoutControlServicioFijoB";
            this.layoutControlServicioFijoB.Size = new System.Drawing.Size(374, 24);
            this.layoutControlServicioFijoB.Text = "Servicio Fijo B";
            this.layoutControlServicioFijoB.TextSize = new System.Drawing.Size(95, 13);
            // 
            // layoutControlNotaFact
            // 
            this.layoutControlNotaFact.Control = this.txtNotaFacturacion;
            this.layoutControlNotaFact.CustomizationFormText = "Nota Facturación";
            this.layoutControlNotaFact.Location = new System.Drawing.Point(0, 48);
            this.layoutControlNotaFact.Name = "layoutControlNotaFact";
            this.layoutControlNotaFact.Size = new System.Drawing.Size(813, 24);
            this.layoutControlNotaFact.Text = "Nota Facturación";
            this.layoutControlNotaFact.TextSize = new System.Drawing.Size(95, 13);
            // 
            // layoutControlCondicionComercial
            // 
            this.layoutControlCondicionComercial.Control = this.flowLayoutPanel1;
            this.layoutControlCondicionComercial.CustomizationFormText = "Condicion Comercial";
            this.layoutControlCondicionComercial.Location = new System.Drawing.Point(0, 72);
            this.layoutControlCondicionComercial.Name = "layoutControlCondicionComercial";
            this.layoutControlCondicionComercial.Size = new System.Drawing.Size(813, 30);
            this.layoutControlCondicionComercial.Text = "Condicion Comercial";
            this.layoutControlCondicionComercial.TextSize = new System.Drawing.Size(95, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 102);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(813, 347);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // tabPageSeteoImpositivo
            // 
            this.tabPageSeteoImpositivo.Controls.Add(this.layoutControl3);
            this.tabPageSeteoImpositivo.Name = "tabPageSeteoImpositivo";
            this.tabPageSeteoImpositivo.Size = new System.Drawing.Size(833, 469);
            this.tabPageSeteoImpositivo.Text = "Seteo Impositivo";
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.comboRubro);
            this.layoutControl3.Controls.Add(this.txtJurisdiccion);
            this.layoutControl3.Controls.Add(this.checkProveedorTerceros);
            this.layoutControl3.Controls.Add(this.checkInscriptoRG830);
            this.layoutControl3.Controls.Add(this.comboRegimen);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup3;
            this.layoutControl3.Size = new System.Drawing.Size(833, 469);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // comboRubro
            // 
            this.comboRubro.Location = new System.Drawing.Point(475, 59);
            this.comboRubro.Name = "comboRubro";
            this.comboRubro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboRubro.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Rubro_Gasto", "Rubro")});
            this.comboRubro.Properties.DisplayMember = "Rubro_Gasto";
            this.comboRubro.Properties.NullText = "";
            this.comboRubro.Properties.ValueMember = "Rubro_Gasto";
            this.comboRubro.Size = new System.Drawing.Size(346, 20);
            this.comboRubro.StyleController = this.layoutControl3;
            this.comboRubro.TabIndex = 8;
            // 
            // txtJurisdiccion
            // 
            this.txtJurisdiccion.Location = new System.Drawing.Point(69, 59);
            this.txtJurisdiccion.Name = "txtJurisdiccion";
            this.txtJurisdiccion.Size = new System.Drawing.Size(345, 20);
            this.txtJurisdiccion.StyleController = this.layoutControl3;
            this.txtJurisdiccion.TabIndex = 7;
            // 
            // checkProveedorTerceros
            // 
            this.checkProveedorTerceros.Location = new System.Drawing.Point(418, 36);
            this.checkProveedorTerceros.Name = "checkProveedorTerceros";
            this.checkProveedorTerceros.Properties.Caption = "Proveedor de Terceros";
            this.checkProveedorTerceros.Size = new System.Drawing.Size(403, 19);
            this.checkProveedorTerceros.StyleController = this.layoutControl3;
            this.checkProveedorTerceros.TabIndex = 6;
            // 
            // checkInscriptoRG830
            // 
            this.checkInscriptoRG830.Location = new System.Drawing.Point(12, 36);
            this.checkInscriptoRG830.Name = "checkInscriptoRG830";
            this.checkInscriptoRG830.Properties.Caption = "Inscripto RG 830";
            this.checkInscriptoRG830.Size = new System.Drawing.Size(402, 19);
            this.checkInscriptoRG830.StyleController = this.layoutControl3;
            this.checkInscriptoRG830.TabIndex = 5;
            // 
            // comboRegimen
            // 
            this.comboRegimen.EnterMoveNextControl = true;
            this.comboRegimen.Location = new System.Drawing.Point(69, 12);
            this.comboRegimen.Name = "comboRegimen";
            this.comboRegimen.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.comboRegimen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboRegimen.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", "Regimen")});
            this.comboRegimen.Properties.DisplayMember = "Descripcion";
            this.comboRegimen.Properties.NullText = "";
            this.comboRegimen.Properties.ValueMember = "Generadorid";
            this.comboRegimen.Size = new System.Drawing.Size(752, 20);
            this.comboRegimen.StyleController = this.layoutControl3;
            this.comboRegimen.TabIndex = 4;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlRegimen,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlJurisdiccion,
            this.layoutControlRubro});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(833, 469);
            this.layoutControlGroup3.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Text = "layoutControlGroup3";
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlRegimen
            // 
            this.layoutControlRegimen.Control = this.comboRegimen;
            this.layoutControlRegimen.CustomizationFormText = "Regimen";
            this.layoutControlRegimen.Location = new System.Drawing.Point(0, 0);
            this.layoutControlRegimen.Name = "layoutControlRegimen";
            this.layoutControlRegimen.Size = new System.Drawing.Size(813, 24);
            this.layoutControlRegimen.Text = "Regimen";
            this.layoutControlRegimen.TextSize = new System.Drawing.Size(54, 13);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.checkInscriptoRG830;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(406, 23);
            this.layoutControlItem7.Text = "layoutControlItem7";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextToControlDistance = 0;
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.checkProveedorTerceros;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(406, 24);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(407, 23);
            this.layoutControlItem8.Text = "layoutControlItem8";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextToControlDistance = 0;
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlJurisdiccion
            // 
            this.layoutControlJurisdiccion.Control = this.txtJurisdiccion;
            this.layoutControlJurisdiccion.CustomizationFormText = "Jurisdicción";
            this.layoutControlJurisdiccion.Location = new System.Drawing.Point(0, 47);
            this.layoutControlJurisdiccion.Name = "layoutControlJurisdiccion";
            this.layoutControlJurisdiccion.Size = new System.Drawing.Size(406, 402);
            this.layoutControlJurisdiccion.Text = "Jurisdicción";
            this.layoutControlJurisdiccion.TextSize = new System.Drawing.Size(54, 13);
            // 
            // layoutControlRubro
            // 
            this.layoutControlRubro.Control = this.comboRubro;
            this.layoutControlRubro.CustomizationFormText = "Rubro";
            this.layoutControlRubro.Location = new System.Drawing.Point(406, 47);
            this.layoutControlRubro.Name = "layoutControlRubro";
            this.layoutControlRubro.Size = new System.Drawing.Size(407, 402);
            this.layoutControlRubro.Text = "Rubro";
            this.layoutControlRubro.TextSize = new System.Drawing.Size(54, 13);
            // 
            // tabPageRoles
            // 
            this.tabPageRoles.Controls.Add(this.gridControlRol);
            this.tabPageRoles.Controls.Add(this.standaloneBarDockControl1);
            this.tabPageRoles.Name = "tabPageRoles";
            this.tabPageRoles.Size = new System.Drawing.Size(833, 469);
            this.tabPageRoles.Text = "Roles";
            // 
            // gridControlRol
            // 
            this.gridControlRol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlRol.Location = new System.Drawing.Point(0, 34);
            this.gridControlRol.MainView = this.gridViewRol;
            this.gridControlRol.MenuManager = this.barManager1;
            this.gridControlRol.Name = "gridControlRol";
            this.gridControlRol.Size = new System.Drawing.Size(833, 435);
            this.gridControlRol.TabIndex = 6;
            this.gridControlRol.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewRol});
            // 
            // gridViewRol
            // 
            this.gridViewRol.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1});
            this.gridViewRol.GridControl = this.gridControlRol;
            this.gridViewRol.Name = "gridViewRol";
            this.gridViewRol.OptionsBehavior.Editable = false;
            this.gridViewRol.OptionsCustomization.AllowFilter = false;
            this.gridViewRol.OptionsCustomization.AllowGroup = false;
            this.gridViewRol.OptionsCustomization.AllowSort = false;
            this.gridViewRol.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Rol";
            this.gridColumn1.FieldName = "Rol";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockControls.Add(this.standaloneBarDockControl1);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnAgregarRol,
            this.btnEliminarRol});
            this.barManager1.MaxItemId = 2;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAgregarRol, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEliminarRol)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.StandaloneBarDockControl = this.standaloneBarDockControl1;
            this.bar1.Text = "Tools";
            // 
            // btnAgregarRol
            // 
            this.btnAgregarRol.ActAsDropDown = true;
            this.btnAgregarRol.Border = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnAgregarRol.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnAgregarRol.Caption = "Agregar Rol";
            this.btnAgregarRol.DropDownControl = this.popupRol;
            this.btnAgregarRol.Id = 0;
            this.btnAgregarRol.Name = "btnAgregarRol";
            // 
            // popupRol
            // 
            this.popupRol.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.popupRol.CloseOnOuterMouseClick = false;
            this.popupRol.Controls.Add(this.btnIngresarPopupRol);
            this.popupRol.Controls.Add(this.cboRol);
            this.popupRol.Controls.Add(this.labelControl1);
            this.popupRol.Location = new System.Drawing.Point(651, 9);
            this.popupRol.Manager = this.barManager1;
            this.popupRol.Name = "popupRol";
            this.popupRol.Size = new System.Drawing.Size(200, 88);
            this.popupRol.TabIndex = 14;
            this.popupRol.Visible = false;
            // 
            // btnIngresarPopupRol
            // 
            this.btnIngresarPopupRol.Location = new System.Drawing.Point(64, 53);
            this.btnIngresarPopupRol.Name = "btnIngresarPopupRol";
            this.btnIngresarPopupRol.Size = new System.Drawing.Size(75, 23);
            this.btnIngresarPopupRol.TabIndex = 2;
            this.btnIngresarPopupRol.Text = "Ingresar";
            this.btnIngresarPopupRol.Click += new System.EventHandler(this.btnIngresarPopupRol_Click);
            // 
            // cboRol
            // 
            this.cboRol.Location = new System.Drawing.Point(3, 27);
            this.cboRol.MenuManager = this.barManager1;
            this.cboRol.Name = "cboRol";
            this.cboRol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboRol.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Rol", "Rol")});
            this.cboRol.Properties.DisplayMember = "Rol";
            this.cboRol.Properties.NullText = "";
            this.cboRol.Properties.ValueMember = "Generadorid";
            this.cboRol.Size = new System.Drawing.Size(192, 20);
            this.cboRol.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(63, 8);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(76, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Seleccionar Rol:";
            // 
            // btnEliminarRol
            // 
            this.btnEliminarRol.Border = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btnEliminarRol.Caption = "Eliminar Rol";
            this.btnEliminarRol.Id = 1;
            this.btnEliminarRol.Name = "btnEliminarRol";
            this.btnEliminarRol.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEliminarRol_ItemClick);
            // 
            // standaloneBarDockControl1
            // 
            this.standaloneBarDockControl1.CausesValidation = false;
            this.standaloneBarDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.standaloneBarDockControl1.Location = new System.Drawing.Point(0, 0);
            this.standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            this.standaloneBarDockControl1.Size = new System.Drawing.Size(833, 34);
            this.standaloneBarDockControl1.Text = "standaloneBarDockControl1";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(863, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 589);
            this.barDockControlBottom.Size = new System.Drawing.Size(863, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 589);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(863, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 589);
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this.layoutControl1;
            // 
            // frmAgentes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.ClientSize = new System.Drawing.Size(863, 589);
            this.Controls.Add(this.popupRol);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAgentes";
            this.ShowInTaskbar = false;
            this.Text = "frmClientes";
            this.Load += new System.EventHandler(this.frmAgentes_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabDatos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboServicioCO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCuentaCCompras.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtrosDatos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaginaWeb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCelular.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefono.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboPais.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoPostal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboProvincia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCiudad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDireccion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboCondicion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboTipoDocumento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroDocumento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlNombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlTipoDocumento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCondicion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlNumeroDocumento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDomicilio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlDireccion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlProvincia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlPais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCiudad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCodigoPostal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupContacto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlTelefono)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCelular)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlFax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlPaginaWeb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlOtrosDatos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCtaCCompras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlServicioCO)).EndInit();
            this.tabPageCalculosAutomaticos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCalculosAutomaticos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCalculosAutomaticos)).EndInit();
            this.tabPageFacturacionYOtros.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboCondicionComercial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotaFacturacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImporteServicioFijo2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImporteServicioFijo1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboServicioFijo2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboServicioFijo1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlServicioFijoA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlImporteSFA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlImporteSFB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlServicioFijoB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlNotaFact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCondicionComercial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.tabPageSeteoImpositivo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboRubro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJurisdiccion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkProveedorTerceros.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkInscriptoRG830.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboRegimen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlRegimen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlJurisdiccion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlRubro)).EndInit();
            this.tabPageRoles.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupRol)).EndInit();
            this.popupRol.ResumeLayout(false);
            this.popupRol.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboRol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.validador)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Designer control fields; InitializeComponent assigns every one of them.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton cmdImprimir;
        private DevExpress.XtraEditors.SimpleButton cmdEliminar;
        private DevExpress.XtraEditors.SimpleButton cmdGuardar;
        private DevExpress.XtraEditors.SimpleButton cmdCancelar;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabDatos;
        private DevExpress.XtraTab.XtraTabPage tabPageCalculosAutomaticos;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit txtNombre;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlNombre;
        private DevExpress.XtraEditors.TextEdit txtNumeroDocumento;
        private DevExpress.XtraEditors.LookUpEdit comboPais;
        private DevExpress.XtraEditors.TextEdit txtCodigoPostal;
        private DevExpress.XtraEditors.LookUpEdit comboProvincia;
        private DevExpress.XtraEditors.TextEdit txtCiudad;
        private DevExpress.XtraEditors.TextEdit txtDireccion;
        private DevExpress.XtraEditors.LookUpEdit comboCondicion;
        private DevExpress.XtraEditors.LookUpEdit comboTipoDocumento;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlTipoDocumento;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlCondicion;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupDomicilio;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlDireccion;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlCiudad;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlProvincia;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlCodigoPostal;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlPais;
        private DevExpress.XtraEditors.TextEdit txtFax;
        private DevExpress.XtraEditors.TextEdit txtTelefono;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlTelefono;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlFax;
        private DevExpress.XtraEditors.TextEdit txtPaginaWeb;
        private DevExpress.XtraEditors.TextEdit txtEmail;
        private DevExpress.XtraEditors.TextEdit txtCelular;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlCelular;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlEmail;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlPaginaWeb;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupContacto;
        private DevExpress.XtraEditors.MemoEdit txtOtrosDatos;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlOtrosDatos;
        /// <summary>
        /// Holds the IsNotBlank rules that CargarValidacionesControles sets for the four required
        /// lookups.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider validador;
        private GridControl gridCalculosAutomaticos;
        private GridView gridViewCalculosAutomaticos;
        private DevExpress.XtraEditors.SimpleButton btnAgregarCalculoAutomatico;
        private GridColumn colServicio;
        private GridColumn colBaseCalculo;
        private GridColumn colInferior;
        private GridColumn colSuperior;
        private GridColumn colPorcentaje;
        private GridColumn colPrecioMinimo;
        private GridColumn colMoneda;
        private GridColumn colTipoCambio;
        private GridColumn colTipo;
        private GridColumn colOrden;
        /// <summary>
        /// Shows the document number and role errors that are set by hand; its container is the
        /// Datos layout control.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider errorProvider;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlNumeroDocumento;
        private DevExpress.XtraTab.XtraTabPage tabPageFacturacionYOtros;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.TextEdit txtNotaFacturacion;
        private DevExpress.XtraEditors.TextEdit txtImporteServicioFijo2;
        private DevExpress.XtraEditors.TextEdit txtImporteServicioFijo1;
        private DevExpress.XtraEditors.LookUpEdit comboServicioFijo2;
        private DevExpress.XtraEditors.LookUpEdit comboServicioFijo1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlServicioFijoA;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlImporteSFA;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlImporteSFB;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlServicioFijoB;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlNotaFact;
        private DevExpress.XtraTab.XtraTabPage tabPageSeteoImpositivo;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.LookUpEdit comboRubro;
        private DevExpress.XtraEditors.TextEdit txtJurisdiccion;
        private DevExpress.XtraEditors.CheckEdit checkProveedorTerceros;
        private DevExpress.XtraEditors.CheckEdit checkInscriptoRG830;
        private DevExpress.XtraEditors.LookUpEdit comboRegimen;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlRegimen;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlJurisdiccion;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlRubro;
        private DevExpress.XtraEditors.LookUpEdit cboCuentaCCompras;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlCtaCCompras;
        private DevExpress.XtraEditors.LookUpEdit cboServicioCO;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlServicioCO;
        private DevExpress.XtraTab.XtraTabPage tabPageRoles;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btnAgregarRol;
        private DevExpress.XtraBars.BarButtonItem btnEliminarRol;
        /// <summary>
        /// Drop-down of the Agregar Rol bar button, holding cboRol and the Ingresar button.
        /// </summary>
        private DevExpress.XtraBars.PopupControlContainer popupRol;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LookUpEdit cboRol;
        private DevExpress.XtraEditors.SimpleButton btnIngresarPopupRol;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
        private GridControl gridControlRol;
        private GridView gridViewRol;
        private GridColumn gridColumn1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraEditors.LookUpEdit comboCondicionComercial;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlCondicionComercial;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
