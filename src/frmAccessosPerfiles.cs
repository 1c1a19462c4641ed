/*
 * Lists access-profile records in a read-only DevExpress grid and lets the user edit one record's
 * permission flags in a popup property grid. The constructor loads all records into a list that
 * backs the grid. It also gives the Grupoid and Moduloid columns lookup editors that show names in
 * place of keys. Double-clicking a row reloads that record by key into the shared accesosPerfiles
 * field, binds it to the popup and stores the row's list index in filaEditada. Saving writes the
 * record back and copies its flags into the list entry at filaEditada, so it depends on a prior
 * double-click.
 */
#region Import Statements
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using Alpha.Contable.Complementos.DA;
using Alpha.Contable.Complementos.Entities;

using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraVerticalGrid.Rows;
#endregion
namespace Alpha.Contable.Complementos
{
	public class frmAccessosPerfiles : System.Windows.Forms.Form
	{
		#region Declarations
		/// <summary>
		/// Backs gridView1 directly; the save handler changes its entries in place by index, so it
		/// must stay the same list instance the grid was bound to.
		/// </summary>
		private List<AccesosPerfiles> _listAccesosPerfiles;
		/// <summary>
		/// Record shown in the popup; replaced on every double-click and read by the save handler.
		/// </summary>
		private AccesosPerfiles accesosPerfiles;
		#endregion
		#region Windows Form Code
		private DevExpress.XtraGrid.GridControl gridControl1;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
		private DevExpress.XtraEditors.Repository.RepositoryItemTrackBar repositoryItemTrackBar1;
		private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
		private DevExpress.XtraBars.PopupControlContainer popupControlContainer1;
		private DevExpress.XtraTab.XtraTabControl xtPermisos;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
		private DevExpress.XtraVerticalGrid.PropertyGridControl pgAccesosPerfiles;
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit4;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit6;
		private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRow1;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow edrGrupo;
		private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRow2;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow edrAcceso;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow edrAlta;
		private DevExpress.XtraEditors.SimpleButton sbCancelarEdicion;
		private DevExpress.XtraEditors.SimpleButton sbGuardarEdicion;
		private DevExpress.XtraEditors.SimpleButton sbEliminarEdicion;
		private DevExpress.Utils.ImageCollection imageCollection1;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow edrModulo;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow edrBaja;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow edrConsulta;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow edrModificacion;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		#endregion
		/// <summary>
		/// Index into _listAccesosPerfiles, not a grid row handle; set just before the popup opens
		/// and starts at 0.
		/// </summary>
		int filaEditada = 0;
		public frmAccessosPerfiles()
		{
			InitializeComponent();
			// The cast with as yields null for any other return type, in which case the grid gets
			// no data source and none of the column setup below runs.
			_listAccesosPerfiles = AccesosPerfilesDA.selectAll() as List<AccesosPerfiles>;

			if (_listAccesosPerfiles != null)
			{
				this.gridControl1.DataSource = _listAccesosPerfiles;

				this.gridView1.GridControl = this.gridControl1;

				//un obligacion configurarle a la grilla, el grupo y el modulo a traves de sus llaves
				RepositoryItemLookUpEdit repositoryItemLookUpEdit = new RepositoryItemLookUpEdit();
				this.configurarColumEditLU(repositoryItemLookUpEdit, "grupos");
				// The designer defines no columns for gridView1, so these field-name lookups work
				// on the columns created from the bound list.
				this.gridView1.Columns["Grupoid"].ColumnEdit = repositoryItemLookUpEdit;
				this.gridView1.Columns["Grupoid"].Caption = "Grupo";

				repositoryItemLookUpEdit = new RepositoryItemLookUpEdit();
				this.configurarColumEditLU(repositoryItemLookUpEdit, "modulos");
				this.gridView1.Columns["Moduloid"].ColumnEdit = repositoryItemLookUpEdit;

				this.gridView1.Columns["Generadorid"].Visible = false;
				this.gridView1.Columns["Creadoel"].Visible = false;
				this.gridView1.Columns["Creadopor"].Visible = false;
				this.gridView1.Columns["Modificadopor"].Visible = false;
				this.gridView1.Columns["Modificadoel"].Visible = false;
				this.gridView1.Columns["GidUsuario"].Visible = false;
				this.gridView1.Columns["Autorizacion"].Visible = false;
			}
		}
		/// <summary>
		/// Builds a lookup editor whose ValueMember is Generadorid, so a stored key such as Grupoid
		/// is shown as the matching name. Matching is case-insensitive through ToLower, any other
		/// name leaves the editor unchanged, and a null entidad throws. Each call reloads the
		/// lookup list from the data layer.
		/// </summary>
		private void configurarColumEditLU(RepositoryItemLookUpEdit repositoryItemLookUpEdit, string entidad)
		{
			switch (entidad.ToLower())
			{
				case "grupos":
					repositoryItemLookUpEdit.AutoHeight = true;
					repositoryItemLookUpEdit.Columns.Clear();
					repositoryItemLookUpEdit.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("GrupoNombre", 25, "Valor") });
					repositoryItemLookUpEdit.DisplayMember = "GrupoNombre";

					repositoryItemLookUpEdit.DropDownRows = 10;
					repositoryItemLookUpEdit.PopupWidth = 80;
					repositoryItemLookUpEdit.ValueMember = "Generadorid";

					// When the result is not a List<Grupos>, the editor keeps its columns and
					// members but gets no data source.
					List<Grupos> listGrupos = GruposDA.selectAll() as List<Grupos>;

					if (listGrupos != null)
					{
						repositoryItemLookUpEdit.DataSource = listGrupos;
					}
					break;
				case "modulos":
					repositoryItemLookUpEdit.AutoHeight = true;
					repositoryItemLookUpEdit.Columns.Clear();
					repositoryItemLookUpEdit.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("Modulo", 25, "Valor") });
					repositoryItemLookUpEdit.DisplayMember = "Modulo";

					repositoryItemLookUpEdit.DropDownRows = 10;
					repositoryItemLookUpEdit.PopupWidth = 80;
					repositoryItemLookUpEdit.ValueMember = "Generadorid";

					List<Modulos> listModulos = ModulosDA.selectAll() as List<Modulos>;

					if (listModulos != null)
					{
						repositoryItemLookUpEdit.DataSource = listModulos;
					}
					break;
				default:
					return;
			}
		}
		
		/// <summary>
		/// Wired to the grid control in the designer.
		/// </summary>
		private void gridControl1_DoubleClick(object sender, EventArgs e)
		{

		}

		private void gridView1_DoubleClick(object sender, EventArgs e)
		{
			// The focused row's key is converted to Int32, and with no focused row it is zero.
			// A zero key shows a warning and returns
			// without opening the popup.
			Int32 iCodigoAcceso = Convert.ToInt32(this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, this.gridView1.Columns["Generadorid"]));

			int iCodigoGrupo = Convert.ToInt32(this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, this.gridView1.Columns["Grupoid"]));
			int iCodigoModulo = Convert.ToInt32(this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, this.gridView1.Columns["Moduloid"]));
			//si el codigo es cero es porque no encontro el registro en la grilla
			#region Inicializando_Variables
			this.popupControlContainer1.CloseOnLostFocus = true;
			this.popupControlContainer1.CloseOnOuterMouseClick = false;
			this.popupControlContainer1.ShowCloseButton = true;

			accesosPerfiles = new AccesosPerfiles();
			#endregion
			//se busca mediante el codigo, el obejto de negocio
			if (iCodigoAcceso != 0)
			{
				// The record is fetched again by key, so the popup edits a separate object; the
				// grid's list entry changes only when the user saves.
				accesosPerfiles = AccesosPerfilesDA.selectById(iCodigoAcceso);
			}
			else {
				MessageBox.Show("Permiso no Encontrado", "¡Atención!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			#region Loockups
			//se le configura los lookup para eso se define un 
			//repositorio temporal
			//que es una reutilizacion del codigo
			RepositoryItemLookUpEdit repositoryItemLookUpEditTemp = new RepositoryItemLookUpEdit();
			this.configurarColumEditLU(repositoryItemLookUpEditTemp, "modulos");

			this.pgAccesosPerfiles.RepositoryItems.Add(repositoryItemLookUpEditTemp);
			this.pgAccesosPerfiles.SelectedObject = accesosPerfiles;
			// GetRowByFieldName finds the designer rows by their FieldName, for example "Moduloid"
			// finds edrModulo.
			this.pgAccesosPerfiles.GetRowByFieldName("Moduloid").Properties.RowEdit = repositoryItemLookUpEditTemp;

			repositoryItemLookUpEditTemp = new RepositoryItemLookUpEdit();
			this.configurarColumEditLU(repositoryItemLookUpEditTemp, "grupos");

			this.pgAccesosPerfiles.RepositoryItems.Add(repositoryItemLookUpEditTemp);
			this.pgAccesosPerfiles.SelectedObject = accesosPerfiles;
			this.pgAccesosPerfiles.GetRowByFieldName("Grupoid").Properties.RowEdit = repositoryItemLookUpEditTemp;

			
			#endregion
			#region Definiendo Propiedades de los nuevos repositorios
			// One editor is shared by all five flag rows; checking writes "Si" and unchecking
			// writes "No" into the bound property.
			RepositoryItemCheckEdit repositoryItemCheckEditTemp = new RepositoryItemCheckEdit();
			repositoryItemCheckEditTemp.ValueChecked = "Si";
			repositoryItemCheckEditTemp.ValueUnchecked = "No";
			this.pgAccesosPerfiles.GetRowByFieldName("ModuloAcceso").Properties.RowEdit = repositoryItemCheckEditTemp;
			this.pgAccesosPerfiles.GetRowByFieldName("Alta").Properties.RowEdit = repositoryItemCheckEditTemp;
			this.pgAccesosPerfiles.GetRowByFieldName("Baja").Properties.RowEdit = repositoryItemCheckEditTemp;
			this.pgAccesosPerfiles.GetRowByFieldName("Modificacion").Properties.RowEdit = repositoryItemCheckEditTemp;
			this.pgAccesosPerfiles.GetRowByFieldName("Consulta").Properties.RowEdit = repositoryItemCheckEditTemp;

			#endregion
			// Converts the focused handle to the list position, which can differ once the grid is
			// sorted or filtered by the find panel; for example, if the focused visible row is
			// list item 5, filaEditada becomes 5.
			filaEditada = this.gridView1.GetDataSourceRowIndex(this.gridView1.Columns.View.FocusedRowHandle);
			this.popupControlContainer1.Show();
			// The designer marks every row ReadOnly except edrAcceso, so only ModuloAcceso can be
			// changed here.
			this.pgAccesosPerfiles.OptionsBehavior.Editable = true;
			this.sbGuardarEdicion.Visible = true;
			this.sbEliminarEdicion.Visible = false;

		}

		/// <summary>
		/// Hiding leaves any edits on accesosPerfiles only; the list is untouched, and the next
		/// double-click replaces the object.
		/// </summary>
		private void sbCancelarEdicion_Click(object sender, EventArgs e)
		{
			popupControlContainer1.Hide();
		}

		private void sbGuardarEdicion_Click(object sender, EventArgs e)
		{
			this.popupControlContainer1.Hide();
			Int32 iResultado = 0;

			// With Generadorid equal to 0 no update is sent and iResultado stays 0, so the list is
			// still updated below.
			if (accesosPerfiles.Generadorid != 0)
				iResultado = AccesosPerfilesDA.update(accesosPerfiles);

			// Only -1 counts as failure; any other value from update is treated as success.
			if (iResultado != -1)
			{
				// Only the six flag fields are copied; Grupoid and Moduloid in the list entry are
				// left as they were.
				this._listAccesosPerfiles[filaEditada].Alta = accesosPerfiles.Alta;
				this._listAccesosPerfiles[filaEditada].Baja = accesosPerfiles.Baja;
				this._listAccesosPerfiles[filaEditada].Modificacion = accesosPerfiles.Modificacion;
				this._listAccesosPerfiles[filaEditada].Autorizacion = accesosPerfiles.Autorizacion;
				this._listAccesosPerfiles[filaEditada].Consulta = accesosPerfiles.Consulta;
				this._listAccesosPerfiles[filaEditada].ModuloAcceso = accesosPerfiles.ModuloAcceso;

				// The grid is bound to a plain List, which raises no change events, so the view
				// has to be refreshed to show the copied values.
				this.gridView1.RefreshData();
				this.popupControlContainer1.HidePopup();
			}
			else {
				MessageBox.Show("Error en la actualizacion, grabacion cancelada");
			}
		}

		/// <summary>
		/// Wired to the grid control in the designer.
		/// </summary>
		private void gridControl1_Click(object sender, EventArgs e)
		{

		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Managed components are disposed only on an explicit Dispose, not when called from a
			// finalizer.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAccessosPerfiles));
			this.gridControl1 = new DevExpress.XtraGrid.GridControl();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.repositoryItemTrackBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemTrackBar();
			this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
			this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.popupControlContainer1 = new DevExpress.XtraBars.PopupControlContainer(this.components);
			this.xtPermisos = new DevExpress.XtraTab.XtraTabControl();
			this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
			this.pgAccesosPerfiles = new DevExpress.XtraVerticalGrid.PropertyGridControl();
			this.repositoryItemMemoEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
			this.repositoryItemDateEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.categoryRow1 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
			this.edrGrupo = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.edrModulo = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.categoryRow2 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
			this.edrAcceso = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.edrAlta = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.edrModificacion = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.edrBaja = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.edrConsulta = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.sbCancelarEdicion = new DevExpress.XtraEditors.SimpleButton();
			this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
			this.sbGuardarEdicion = new DevExpress.XtraEditors.SimpleButton();
			this.sbEliminarEdicion = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTrackBar1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.popupControlContainer1)).BeginInit();
			this.popupControlContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.xtPermisos)).BeginInit();
			this.xtPermisos.SuspendLayout();
			this.xtraTabPage3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pgAccesosPerfiles)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit6.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
			this.SuspendLayout();
			// 
			// gridControl1
			// 
			this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControl1.Location = new System.Drawing.Point(0, 0);
			this.gridControl1.MainView = this.gridView1;
			this.gridControl1.Name = "gridControl1";
			this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemTrackBar1,
            this.repositoryItemProgressBar1,
            this.repositoryItemTextEdit1});
			this.gridControl1.Size = new System.Drawing.Size(834, 514);
			this.gridControl1.TabIndex = 3;
			this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
			this.gridControl1.DoubleClick += new System.EventHandler(this.gridControl1_DoubleClick);
			this.gridControl1.Click += new System.EventHandler(this.gridControl1_Click);
			// 
			// gridView1
			// 
			this.gridView1.GridControl = this.gridControl1;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
			this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
			this.gridView1.OptionsBehavior.Editable = false;
			this.gridView1.OptionsFind.AlwaysVisible = true;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
			// 
			// repositoryItemCheckEdit1
			// 
			this.repositoryItemCheckEdit1.AutoHeight = false;
			this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
			// 
			// repositoryItemTrackBar1
			// 
			this.repositoryItemTrackBar1.Name = "repositoryItemTrackBar1";
			// 
			// repositoryItemProgressBar1
			// 
			this.repositoryItemProgressBar1.Maximum = 30;
			this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
			this.repositoryItemProgressBar1.PercentView = false;
			this.repositoryItemProgressBar1.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Broken;
			this.repositoryItemProgressBar1.ShowTitle = true;
			// 
			// repositoryItemTextEdit1
			// 
			this.repositoryItemTextEdit1.AutoHeight = false;
			this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
			// 
			// popupControlContainer1
			// 
			this.popupControlContainer1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.popupControlContainer1.Controls.Add(this.xtPermisos);
			this.popupControlContainer1.Controls.Add(this.sbCancelarEdicion);
			this.popupControlContainer1.Controls.Add(this.sbGuardarEdicion);
			this.popupControlContainer1.Controls.Add(this.sbEliminarEdicion);
			this.popupControlContainer1.Location = new System.Drawing.Point(179, 131);
			this.popupControlContainer1.Name = "popupControlContainer1";
			this.popupControlContainer1.Size = new System.Drawing.Size(296, 296);
			this.popupControlContainer1.TabIndex = 11;
			this.popupControlContainer1.Visible = false;
			// 
			// xtPermisos
			// 
			this.xtPermisos.Location = new System.Drawing.Point(0, 45);
			this.xtPermisos.Name = "xtPermisos";
			this.xtPermisos.SelectedTabPage = this.xtraTabPage3;
			this.xtPermisos.Size = new System.Drawing.Size(297, 255);
			this.xtPermisos.TabIndex = 3;
			this.xtPermisos.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage3});
			// 
			// xtraTabPage3
			// 
			this.xtraTabPage3.Controls.Add(this.pgAccesosPerfiles);
			this.xtraTabPage3.Name = "xtraTabPage3";
			this.xtraTabPage3.Size = new System.Drawing.Size(291, 228);
			this.xtraTabPage3.Text = "Permisos por Grupo";
			// 
			// pgAccesosPerfiles
			// 
			this.pgAccesosPerfiles.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pgAccesosPerfiles.Location = new System.Drawing.Point(0, 0);
			this.pgAccesosPerfiles.Name = "pgAccesosPerfiles";
			this.pgAccesosPerfiles.RecordWidth = 125;
			this.pgAccesosPerfiles.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit4,
            this.repositoryItemDateEdit6,
            this.repositoryItemCheckEdit2});
			this.pgAccesosPerfiles.RowHeaderWidth = 75;
			this.pgAccesosPerfiles.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.categoryRow1,
            this.categoryRow2});
			this.pgAccesosPerfiles.Size = new System.Drawing.Size(291, 228);
			this.pgAccesosPerfiles.TabIndex = 2;
			// 
			// repositoryItemMemoEdit4
			// 
			this.repositoryItemMemoEdit4.Name = "repositoryItemMemoEdit4";
			// 
			// repositoryItemDateEdit6
			// 
			this.repositoryItemDateEdit6.AutoHeight = false;
			this.repositoryItemDateEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemDateEdit6.Name = "repositoryItemDateEdit6";
			// 
			// repositoryItemDateEdit6.VistaTimeProperties
			// 
			this.repositoryItemDateEdit6.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			// 
			// repositoryItemCheckEdit2
			// 
			this.repositoryItemCheckEdit2.AutoHeight = false;
			this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
			// 
			// categoryRow1
			// 
			this.categoryRow1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.categoryRow1.Appearance.Options.UseFont = true;
			this.categoryRow1.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.edrGrupo,
            this.edrModulo});
			this.categoryRow1.Height = 20;
			this.categoryRow1.Name = "categoryRow1";
			this.categoryRow1.Properties.Caption = "Datos de Permiso";
			// 
			// edrGrupo
			// 
			this.edrGrupo.Height = 25;
			this.edrGrupo.Name = "edrGrupo";
			this.edrGrupo.Properties.Caption = "Grupo";
			this.edrGrupo.Properties.FieldName = "Grupoid";
			this.edrGrupo.Properties.ReadOnly = true;
			// 
			// edrModulo
			// 
			this.edrModulo.Height = 25;
			this.edrModulo.InternalFixed = DevExpress.XtraVerticalGrid.Rows.FixedStyle.Top;
			this.edrModulo.Name = "edrModulo";
			this.edrModulo.Properties.Caption = "Modulo";
			this.edrModulo.Properties.FieldName = "Moduloid";
			this.edrModulo.Properties.ReadOnly = true;
			// 
			// categoryRow2
			// 
			this.categoryRow2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.categoryRow2.Appearance.Options.UseFont = true;
			this.categoryRow2.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.edrAcceso,
            this.edrAlta,
            this.edrModificacion,
            this.edrBaja,
            this.edrConsulta});
			this.categoryRow2.Height = 20;
			this.categoryRow2.Name = "categoryRow2";
			this.categoryRow2.Properties.Caption = "Acción";
			// 
			// edrAcceso
			// 
			this.edrAcceso.Height = 25;
			this.edrAcceso.Name = "edrAcceso";
			this.edrAcceso.Properties.Caption = "Acceso";
			this.edrAcceso.Properties.FieldName = "ModuloAcceso";
			// 
			// edrAlta
			// 
			this.edrAlta.Height = 25;
			this.edrAlta.Name = "edrAlta";
			this.edrAlta.Properties.Caption = "Alta";
			this.edrAlta.Properties.FieldName = "Alta";
			this.edrAlta.Properties.ReadOnly = true;
			// 
			// edrModificacion
			// 
			this.edrModificacion.Height = 25;
			this.edrModificacion.Name = "edrModificacion";
			this.edrModificacion.Properties.Caption = "Modificación";
			this.edrModificacion.Properties.FieldName = "Modificacion";
			this.edrModificacion.Properties.ReadOnly = true;
			// 
			// edrBaja
			// 
			this.edrBaja.Height = 25;
			this.edrBaja.Name = "edrBaja";
			this.edrBaja.Properties.Caption = "Baja";
			this.edrBaja.Properties.FieldName = "Baja";
			this.edrBaja.Properties.ReadOnly = true;
			// 
			// edrConsulta
			// 
			this.edrConsulta.Height = 25;
			this.edrConsulta.Name = "edrConsulta";
			this.edrConsulta.Properties.Caption = "Consulta";
			this.edrConsulta.Properties.FieldName = "Consulta";
			this.edrConsulta.Properties.ReadOnly = true;
			// 
			// sbCancelarEdicion
			// 
			this.sbCancelarEdicion.ImageIndex = 10;
			this.sbCancelarEdicion.ImageList = this.imageCollection1;
			this.sbCancelarEdicion.Location = new System.Drawing.Point(111, 5);
			this.sbCancelarEdicion.Name = "sbCancelarEdicion";
			this.sbCancelarEdicion.Size = new System.Drawing.Size(95, 34);
			this.sbCancelarEdicion.TabIndex = 0;
			this.sbCancelarEdicion.Text = "Cancelar";
			this.sbCancelarEdicion.Click += new System.EventHandler(this.sbCancelarEdicion_Click);
			// 
			// imageCollection1
			// 
			this.imageCollection1.ImageSize = new System.Drawing.Size(32, 32);
			this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
			this.imageCollection1.Images.SetKeyName(0, "AddToLibrary_32x32.png");
			this.imageCollection1.Images.SetKeyName(1, "Edit_32x32.png");
			this.imageCollection1.Images.SetKeyName(2, "Remove_32x32.png");
			this.imageCollection1.Images.SetKeyName(3, "GenerateData_32x32.png");
			this.imageCollection1.Images.SetKeyName(4, "Back_32x32.png");
			this.imageCollection1.Images.SetKeyName(5, "Forward_32x32.png");
			this.imageCollection1.Images.SetKeyName(6, "Export_32x32.png");
			this.imageCollection1.Images.SetKeyName(7, "Print_32x32.png");
			this.imageCollection1.Images.SetKeyName(8, "Close_32x32.png");
			this.imageCollection1.Images.SetKeyName(9, "Preview_32x32.png");
			this.imageCollection1.Images.SetKeyName(10, "CloseDetails_32x32.png");
			this.imageCollection1.Images.SetKeyName(12, "SaveAndClose_32x32.png");
			this.imageCollection1.Images.SetKeyName(13, "save-as-32x32.png");
			this.imageCollection1.Images.SetKeyName(14, "close-32x32.png");
			// 
			// sbGuardarEdicion
			// 
			this.sbGuardarEdicion.ImageIndex = 13;
			this.sbGuardarEdicion.ImageList = this.imageCollection1;
			this.sbGuardarEdicion.Location = new System.Drawing.Point(9, 5);
			this.sbGuardarEdicion.Name = "sbGuardarEdicion";
			this.sbGuardarEdicion.Size = new System.Drawing.Size(95, 34);
			this.sbGuardarEdicion.TabIndex = 0;
			this.sbGuardarEdicion.Text = "Guardar";
			this.sbGuardarEdicion.Click += new System.EventHandler(this.sbGuardarEdicion_Click);
			// 
			// sbEliminarEdicion
			// 
			this.sbEliminarEdicion.ImageIndex = 12;
			this.sbEliminarEdicion.Location = new System.Drawing.Point(9, 5);
			this.sbEliminarEdicion.Name = "sbEliminarEdicion";
			this.sbEliminarEdicion.Size = new System.Drawing.Size(95, 34);
			this.sbEliminarEdicion.TabIndex = 0;
			this.sbEliminarEdicion.Text = "Eliminar";
			this.sbEliminarEdicion.Visible = false;
			// 
			// frmAcessosPerfiles
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(834, 514);
			this.Controls.Add(this.popupControlContainer1);
			this.Controls.Add(this.gridControl1);
			this.Name = "frmAcessosPerfiles";
			this.ShowIcon = false;
			this.Text = " Permisos del Sistema por Grupos";
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTrackBar1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.popupControlContainer1)).EndInit();
			this.popupControlContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.xtPermisos)).EndInit();
			this.xtPermisos.ResumeLayout(false);
			this.xtraTabPage3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pgAccesosPerfiles)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit6.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
