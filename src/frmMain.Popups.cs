/*
 * Event handlers of the main form for its popup editors and its grid. They save or delete manual
 * folders, third-party cheques, folder billing concepts and ledger accounts through the DA
 * classes, keep the matching in-memory lists in step, refresh gridView1 and close the matching
 * popupControlContainer. The handlers share form state: the entity being edited (carpeta_Manual,
 * _cheques_de_terceros, cuenta, _carpetaConceptos), its list, and the DatosGrilla stored in
 * gridView1.Tag, whose Titulo selects how the grid behaves. The save and delete handlers treat -1
 * from a DA call as failure, while the reconciliation handler treats 0 as failure. Other handlers
 * run the "Recibos" report, open the receipt form, ask for a masked password and switch between
 * the options panel and a report tree.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraNavBar;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors;
using DevExpress.Utils;

using DevExpress.XtraVerticalGrid.Rows;
using Alpha.Contable.Complementos.Entities;
using Alpha.Contable.Complementos.DA;
using Alpha.Contable.Complementos.Reportes;


namespace Alpha.Contable.Complementos
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Saves carpeta_Manual. An id of 0 means a new folder, which is inserted and appended to
        /// _listCarpetas_Manuales; any other id is updated. Either way indice ends at the folder's
        /// list entry, which then takes carpeta_Manual's fields before the grid refreshes and popup
        /// 1 closes.
        /// </summary>
        private void sbGuardarEdicion_Click(object sender, EventArgs e)
        {


            int res = 0;
            int indice = 0;
            // Nothing is saved when the folder name is empty, and the popup stays open.
            if (carpeta_Manual.Carpeta != "")
            {
                
                    if (carpeta_Manual.generadorid != 0)
                    {
                        res = Carpetas_ManualesDA.update(carpeta_Manual);
                        // The focused row handle is a position in the view, which sorting or
                        // filtering can change, so it is turned into a data source index before it
                        // addresses _listCarpetas_Manuales.
                        indice = gridView1.GetDataSourceRowIndex(gridView1.FocusedRowHandle);
                    }
                    else
                    {
                        res = Carpetas_ManualesDA.insert(carpeta_Manual);
                        _listCarpetas_Manuales.Add(carpeta_Manual);                        
                        gridView1.RefreshData();

                    // Focus moves to the last grid row, and indice points at the appended folder,
                    // the last of the list.
                    int ultimaFila = gridView1.RowCount - 1;
                    gridView1.FocusedRowHandle = ultimaFila;
                    gridView1.Focus();
                    indice = _listCarpetas_Manuales.Count - 1;
                    

                        
                    }

                     // A result of -1 from the insert or update leaves the list entry and the
                     // popup as they are and shows an error.
                     if (res != -1)
                    {
                        // For an update, the list entry under the focused row takes the edited
                        // values. For example, focused row handle 2 in a resorted grid may map to
                        // list index 5, and entry 5 is the one overwritten.
                        _listCarpetas_Manuales[indice].generadorid = carpeta_Manual.generadorid;
                        _listCarpetas_Manuales[indice].Carpeta = carpeta_Manual.Carpeta;       
                         _listCarpetas_Manuales[indice].Id_Cliente = carpeta_Manual.Id_Cliente;
                        _listCarpetas_Manuales[indice].Observaciones = carpeta_Manual.Observaciones;
                        _listCarpetas_Manuales[indice].IdOperacionRelacionada = carpeta_Manual.IdOperacionRelacionada;
                        gridView1.RefreshData();
                        this.popupControlContainer1.HidePopup();
                    }
                    else
                    {
                        MessageBox.Show("Error en la actualizacion o insercion, grabacion cancelada");
                    }
               
            }
        }

        /// <summary>
        /// Deletes the folder being edited from the database, then removes the first list entry
        /// whose generadorid matches it.
        /// </summary>
        private void sbEliminarEdicion_Click(object sender, EventArgs e)
        {
            int res = 0;
            int indice = 0;
            if (carpeta_Manual.Carpeta != "")
            {

                // A folder with id 0 has no stored record, so no delete runs and res stays 0,
                // which lets the list removal below go ahead.
                if (carpeta_Manual.generadorid != 0)
                {
                    res = Carpetas_ManualesDA.DeleteById(carpeta_Manual.generadorid);                  
                    indice = gridView1.Columns.View.FocusedRowHandle;
                }
               
                if (res != -1)
                {
                  
                      // The break right after Remove ends the foreach before the enumerator moves
                      // on over the changed list, which would throw.
                      foreach (Alpha.Contable.Complementos.Entities.Carpetas_Manuales c in _listCarpetas_Manuales)
                        {
                          if (c.generadorid==carpeta_Manual.generadorid)
                            {
                            _listCarpetas_Manuales.Remove(c);
                                break;
                            }
                          
                        }
                    gridView1.RefreshData();
                    this.popupControlContainer1.HidePopup();
                    

                }
                else
                {
                    MessageBox.Show("Error en la eliminación del registro, grabación cancelada");
                }

            }

        }

        /// <summary>
        /// While the control named "FindControl" has focus, each typed '.' is entered as ','. Every
        /// other key passes through unchanged.
        /// </summary>
        private void frmMain_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (this.ActiveControl.Name == "FindControl")
            {
                if (e.KeyChar == '.')
                {
                    e.KeyChar = ',';
                }
                else
                {
                    e.Handled = false;
                }
            }
            
        }

        private void popupControlContainer1_Paint(object sender, PaintEventArgs e)
        {
          
        }

        #region CHEQUES DE TERCEROS
        /// <summary>
        /// Saves edits to the cheque in _cheques_de_terceros. Any cheque whose Estado is not "En
        /// Cartera" is refused. Only a cheque with an id is updated, and it is first stamped with
        /// the current user and time.
        /// </summary>
        private void sbGuardarEdicionCheque_Click(object sender, EventArgs e)
        {
            int res = 0;
            int indice = 0;
            if (_cheques_de_terceros != null)
            {
                if (_cheques_de_terceros.Estado != "En Cartera")
                {
                    MessageBox.Show("Solo es posible actualizar cheques en cartera");
                    return;
                }

                if (_cheques_de_terceros.GeneradorId != 0)
                {
                    _cheques_de_terceros.ModificadoPor = Program.IdUsuario;
                    _cheques_de_terceros.ModificadoEl = DateTime.Now;
                    res = Cheques_de_tercerosDA.update(_cheques_de_terceros);
                    indice = gridView1.GetDataSourceRowIndex(gridView1.FocusedRowHandle);
                }

                // Only Fecha is copied back into _listchequesterceros. Other edited fields go to
                // the update call but are not copied into the list entry.
                if (res != -1)
                {
                    _listchequesterceros[indice].Fecha = _cheques_de_terceros.Fecha;

                    gridView1.RefreshData();
                    // The success balloon appears at the top-left corner of ribbonControl1 for
                    // 2500 ms.
                    ToolTip tt = new ToolTip();
                    tt.IsBalloon = true;
                    tt.ToolTipIcon = ToolTipIcon.Info;
                    tt.ToolTipTitle = "Grabacion Exitosa";
                    tt.Show("Se grabo con exito el registro seleccionado.", this.ribbonControl1, 0, 0, 2500);

                    this.popupControlContainer2.HidePopup();
                }
                else
                {
                    MessageBox.Show("Error en la actualizacion o insercion, grabacion cancelada");
                }
            }

        }

        private void sbCancelarEdicionCheque_Click(object sender, EventArgs e)
        {
            popupControlContainer2.HidePopup();
        }

        private void ribbonControl1_Click(object sender, EventArgs e)
        {

        }

        private void gridControl1_Click_1(object sender, EventArgs e)
        {
            
        }

        private void gridControl1_Click_2(object sender, EventArgs e)
        {
            
        }
        #endregion


        #region GRIDS
        /// <summary>
        /// Runs for each styled cell. A grid whose DatosGrilla title is "informe de detalle de
        /// facturas" keeps its own formatting; every other grid shows its System.Decimal columns
        /// with two decimals.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            Entities.DatosGrilla config = (Entities.DatosGrilla)gridView1.Tag;
            if (config != null)
            {
                switch (config.Titulo.ToLower())            
                {
                    case "informe de detalle de facturas":
                        return;
                }     
            }
            
            GridView View = sender as GridView;
            // Columns are matched by type full name, so only System.Decimal columns are affected.
            // Format "f2" is fixed-point with two decimals, so 3.14159 shows as 3.14 and 7 as
            // 7.00. The settings are set on the column, so they are assigned again each time a
            // cell of that column is styled.
            if (e.Column.ColumnType.FullName == "System.Decimal")
            {
                e.Column.DisplayFormat.FormatType = FormatType.Numeric;
                e.Column.DisplayFormat.FormatString = "f2";
                e.Column.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            }
        }
        #endregion

        //CARPETAS MANUALES MODULO CONCEPTOS
        private void simpleButton6_Click(object sender, EventArgs e)
        {

        }

        private void pgCarpetasManuales_Click(object sender, EventArgs e)
        {

        }


        #region CONCEPTO-CARPETA FACTURACIÓN MANUAL
        private void sbConceptosCarpetaSalir_Click(object sender, EventArgs e)
        {
            popupControlContainer4.HidePopup();
        }

        private void pgConceptoCarpeta_Click(object sender, EventArgs e)
        {

        }

        private void repositoryItemCheckEdit2_Click(object sender, EventArgs e)
        {

        }
               
        /// <summary>
        /// Saves the concept's manual billing flag and invoice remarks, as edited in the property
        /// grid pgConceptoCarpeta, to its ConceptosCarpetaFacturacionManual record. Popup 4 closes
        /// before anything is checked.
        /// </summary>
        private void sbConceptosCarpetaGrabar_Click(object sender, EventArgs e)
        {
            popupControlContainer4.HidePopup();
            Alpha.Contable.Complementos.Entities.CarpetaConceptos Oaux = (Alpha.Contable.Complementos.Entities.CarpetaConceptos)pgConceptoCarpeta.SelectedObject;

            // If neither FacturacionManual nor FacturaObservaciones differs from
            // _carpetaConceptos, nothing is written and the user is not asked.
            if (Oaux.FacturacionManual != _carpetaConceptos.FacturacionManual || Oaux.FacturaObservaciones != _carpetaConceptos.FacturaObservaciones)
            {               
                DialogResult result = DialogResult.None;
                result = MessageBox.Show("¿Confirma el Cambio de Estado de Facturación Manual para el actual Concepto?", "¡Atención!", MessageBoxButtons.YesNo);
                if (result == DialogResult.No)
                {
                    MessageBox.Show("Gabacion Cancelada");
                }
                else
                {
                    int ret;
                    // When a record exists and FacturacionManual is 0, the record is deleted by
                    // id. Otherwise a new object keeps the same Generadorid (say 7), replaces
                    // _conceptosCarpetaFacturacionManual, and record 7 is updated with the edited
                    // values.
                    if (_conceptosCarpetaFacturacionManual != null)
                    {
                        if (Oaux.FacturacionManual == 0)
                        {
                            // After the delete the field still refers to the old record, so the
                            // insert block below is skipped.
                            ret = ConceptosCarpetaFacturacionManualDA.DeleteById(_conceptosCarpetaFacturacionManual.Generadorid);
                        }
                        else
                        {
                            // Generadorid is saved before the field is replaced, so the update
                            // still targets the stored record.
                            int gid = _conceptosCarpetaFacturacionManual.Generadorid;
                            _conceptosCarpetaFacturacionManual = new Entities.ConceptosCarpetaFacturacionManual();
                            _conceptosCarpetaFacturacionManual.Generadorid = gid;
                            _conceptosCarpetaFacturacionManual.Carpeta = Oaux.Carpeta;
                            _conceptosCarpetaFacturacionManual.IdModulo = Oaux.Id_Modulo_Origen;
                            _conceptosCarpetaFacturacionManual.IdOrigen = Oaux.Id_Origen;
                            _conceptosCarpetaFacturacionManual.Creadoel = DateTime.Today;
                            _conceptosCarpetaFacturacionManual.Modificadoel = DateTime.Today;
                            _conceptosCarpetaFacturacionManual.Creadopor = Program.IdUsuario;
                            _conceptosCarpetaFacturacionManual.Modificadopor = Program.IdUsuario;
                            _conceptosCarpetaFacturacionManual.FacturaObservaciones = Oaux.FacturaObservaciones;

                            ret = ConceptosCarpetaFacturacionManualDA.update(_conceptosCarpetaFacturacionManual);
                        }
                    }
                    // With no record yet, a new one is built from the edited concept and inserted.
                    // A -1 result ends the handler.
                    if (_conceptosCarpetaFacturacionManual == null)
                    {
                        _conceptosCarpetaFacturacionManual = new Entities.ConceptosCarpetaFacturacionManual();
                        _conceptosCarpetaFacturacionManual.Carpeta = Oaux.Carpeta;
                        _conceptosCarpetaFacturacionManual.IdModulo = Oaux.Id_Modulo_Origen;
                        _conceptosCarpetaFacturacionManual.IdOrigen = Oaux.Id_Origen;
                        _conceptosCarpetaFacturacionManual.Creadoel = DateTime.Today;
                        _conceptosCarpetaFacturacionManual.Modificadoel = DateTime.Today;
                        _conceptosCarpetaFacturacionManual.Creadopor = Program.IdUsuario;
                        _conceptosCarpetaFacturacionManual.Modificadopor = Program.IdUsuario;
                        _conceptosCarpetaFacturacionManual.FacturaObservaciones = Oaux.FacturaObservaciones;

                        ret = ConceptosCarpetaFacturacionManualDA.insert(_conceptosCarpetaFacturacionManual);
                        if (ret == -1)
                        {
                            return;
                        }
                    }

                    // The grid row shows the new values unless the insert failed.
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "FacturacionManual", Oaux.FacturacionManual);
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "FacturaObservaciones", Oaux.FacturaObservaciones);
                }
            }
        }

       

        private void simpleButton4_Click(object sender, EventArgs e)
        {

        }


        private void popupControlContainer4_Paint(object sender, PaintEventArgs e)
        {

        }
        #endregion


        #region REPOSITORIES
        private void repositoryItemHyperLinkEdit1_Click(object sender, EventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// Runs only when the cheque has an id. It looks up the cheque's portfolio entry by that id
        /// and, only if IdModulo_Recibido is 25, loads the receipt named by Id_Comp_Recibido and
        /// runs the "Recibos" report for it. Any lookup that returns null ends the handler without
        /// a message.
        /// </summary>
        private void rIHLEChequesTercerosRecibo_Click(object sender, EventArgs e)
        {

            if (_cheques_de_terceros.GeneradorId != 0)
            {
                Entities.CobranzasHeader reciboAux = new Entities.CobranzasHeader();
                Entities.Valores_en_Cartera value = Valores_en_CarteraDA.selectById(_cheques_de_terceros.GeneradorId);
                if (value != null)
                {
                    if (value.IdModulo_Recibido == 25)
                    {
                        reciboAux = CobranzasHeaderDA.selectById(value.Id_Comp_Recibido);
                        if (reciboAux != null)
                        {
                            // The parameters limit the report to one receipt: the client from
                            // Id_Agente_Asiento, dates from the receipt date to today, and
                            // NumeroDesde equal to NumeroHasta. For example, receipt number 1520
                            // gives the range 1520 to 1520. bbiImprimirComprobante_ItemClick
                            // builds the same parameters.
                            ParametroRecibos parametro = new ParametroRecibos();
                            parametro.Id_Empresa = Program.IdEmpresa;
                            parametro.Id_Cliente = Convert.ToInt32(reciboAux.Id_Agente_Asiento);
                            parametro.Desde = reciboAux.F_Comprobante;
                            parametro.Hasta = DateTime.Today;
                            parametro.Comprobante = "X";
                            parametro.NumeroDesde = Convert.ToInt32(reciboAux.N_Comprobante);
                            parametro.NumeroHasta = Convert.ToInt32(reciboAux.N_Comprobante);
                            parametro.Importe = "";
                            Reporte.CorrerCrystal("Recibos", "", "Recibos", parametro, true);

                        }
                    }
                }

            }

        }

        #region CONCILIACION DE CUENTAS
        private void gridView1_BeforeLeaveRow(object sender, RowAllowEventArgs e)
        {

        }

        /// <summary>
        /// Writes reconciliation changes while a cell is being edited, only on grids titled
        /// "conciliacion general" or "conciliacion de bancos". The Conciliacion record is found by
        /// company, the row's Origen and the row's id. Its Conciliado and Salida_Fecha are then set
        /// and updated.
        /// </summary>
        private void gridView1_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            DataRow dRow2 = this.gridView1.GetDataRow(this.gridView1.FocusedRowHandle);

            Entities.DatosGrilla config = (Entities.DatosGrilla)gridView1.Tag;
            if (config == null)
            { return; }

            Console.Write(config.Titulo);
            DevExpress.XtraGrid.Views.Base.ColumnView View = gridControl1.MainView as ColumnView;
            switch (config.Titulo.ToLower())
            {
                case "conciliacion general":
                case "conciliacion de bancos":

                    // Each grid reads the row id from its own column: "GeneradorID" on the bank
                    // grid, "Generadorid" on the general grid.
                    int tipo = Convert.ToInt32(gridView1.GetRowCellValue(e.RowHandle, gridView1.Columns["Origen"]));

                    int idMov = 0;
                    if (config.Titulo.ToLower() == "conciliacion de bancos")
                    {
                        idMov = Convert.ToInt32(gridView1.GetRowCellValue(e.RowHandle, gridView1.Columns["GeneradorID"]));
                    }

                    if (config.Titulo.ToLower() == "conciliacion general")
                    {
                        idMov = Convert.ToInt32(gridView1.GetRowCellValue(e.RowHandle, gridView1.Columns["Generadorid"]));
                    }

                    // An Origen of -1 marks a row that cannot be reconciled. The user is told and
                    // nothing is written.
                    if (tipo == -1)
                    {
                        MessageBox.Show("Modulo No Conciliable", "¡Atención!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    // Only the mark and the date are kept in the reconciliation: editing another
                    // column leaves it as it is.
                    if (e.Column.FieldName != "Conciliado" && e.Column.FieldName != "FechaAsiento" && e.Column.FieldName != "Salida_Fecha")
                        return;
                    // During CellValueChanging the new value exists only in e.Value, while the row
                    // still holds the other column's current value. The pair written is therefore
                    // the new value plus the row's other value.
                    DateTime _sfecha = DateTime.Today;
                    int _sconciliado = 0;

                    #region fecha y conciliado
                    // Example on the bank grid: ticking Conciliado on a row with Origen 3 and
                    // GeneradorID 120 calls selectById(company, 3, 120) and writes Conciliado 1
                    // with Salida_Fecha taken from that row's FechaAsiento.
                    if (e.Column.FieldName == "Conciliado")
                    {
                        _sconciliado = Convert.ToInt16(e.Value);
                        if (config.Titulo.ToLower() == "conciliacion de bancos")
                        {
                            _sfecha = Convert.ToDateTime(gridView1.GetRowCellValue(e.RowHandle, gridView1.Columns["FechaAsiento"]));
                        }

                        if (config.Titulo.ToLower() == "conciliacion general")
                        {
                            _sfecha = Convert.ToDateTime(gridView1.GetRowCellValue(e.RowHandle, gridView1.Columns["Salida_Fecha"]));
                        }
                    }
                    // Changing either date column keeps the row's current Conciliado and writes
                    // the new date as Salida_Fecha.
                    if (e.Column.FieldName == "FechaAsiento" || e.Column.FieldName == "Salida_Fecha")
                    {
                        _sfecha = Convert.ToDateTime(e.Value);
                        _sconciliado = Convert.ToInt16(gridView1.GetRowCellValue(e.RowHandle, gridView1.Columns["Conciliado"]));
                    }
                    #endregion

                    Entities.Conciliacion cAux = ConciliacionDA.selectById(Program.IdEmpresa, tipo, idMov);
                    if (cAux != null)
                    {
                        int ret;
                        cAux.Conciliado = _sconciliado;
                        cAux.Salida_Fecha = _sfecha;
                        ret = ConciliacionDA.update(cAux);
                        // Here a result of 0, not -1, counts as failure.
                        if (ret == 0)
                        {
                            MessageBox.Show("Actualización cancelada, se produjo una excepción", "¡Atención!", MessageBoxButtons.OK);
                        }

                        else
                        {
                            // After a successful update, only a Conciliado change is mirrored into
                            // the focused row's object, with UpdatedValue set. The focused row is
                            // taken as the edited one.
                            if (config.Titulo.ToLower() == "conciliacion general")
                            {
                                Entities.Conciliacion conciliacion = (Entities.Conciliacion)gridView1.GetFocusedRow();
                                if (e.Column.FieldName == "Conciliado")
                                {
                                    conciliacion.Conciliado = Convert.ToInt16(e.Value);
                                    conciliacion.UpdatedValue = true;
                                }
                            }
                            if (config.Titulo.ToLower() == "conciliacion de bancos")
                            {
                                Entities.MovimientosBancarios movimiento = (Entities.MovimientosBancarios)gridView1.GetFocusedRow();
                                if (e.Column.FieldName == "Conciliado")
                                {
                                    movimiento.Conciliado = Convert.ToInt16(e.Value);
                                    movimiento.UpdatedValue = true;
                                }
                            }
                        }

                        gridView1.OptionsBehavior.Editable = true;
                    }
                    else
                    {
                        // No Conciliacion record exists for that company, Origen and id, so the
                        // same message as for a failed update is shown.
                        MessageBox.Show("Actualización cancelada, se produjo una excepción", "¡Atención!", MessageBoxButtons.OK);
                    }



                    break;
            }
        }
        #endregion

        private void gridView1_CustomRowCellEditForEditing_1(object sender, CustomRowCellEditEventArgs e)
        {

        }


        /// <summary>
        /// Shows a modal "Clave de Acceso" dialog with a masked text box filled from input, and
        /// returns OK or Cancel. The typed text is written back to input on either result.
        /// </summary>
        private static DialogResult ShowInputDialog(ref string input)
        {
            System.Drawing.Size size = new System.Drawing.Size(200, 70);
            Form inputBox = new Form();

            inputBox.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            inputBox.ClientSize = size;
            inputBox.Text = "Clave de Acceso";

            System.Windows.Forms.TextBox textBox = new TextBox();
            // The client area is 200 by 70, and the text box spans x 5 to 195. OK sits at
            // 200-80-80 = 40 and Cancel at 120, each 75 wide, so Cancel ends at 195, in line with
            // the text box.
            textBox.Size = new System.Drawing.Size(size.Width - 10, 23);
            textBox.Location = new System.Drawing.Point(5, 5);
            textBox.Text = input;

            textBox.PasswordChar = Convert.ToChar("*");
            inputBox.Controls.Add(textBox);



            Button okButton = new Button();
            okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            okButton.Name = "okButton";
            okButton.Size = new System.Drawing.Size(75, 23);
            okButton.Text = "&OK";
            okButton.Location = new System.Drawing.Point(size.Width - 80 - 80, 39);
            inputBox.Controls.Add(okButton);

            Button cancelButton = new Button();
            cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            cancelButton.Name = "cancelButton";
            cancelButton.Size = new System.Drawing.Size(75, 23);
            cancelButton.Text = "&Cancel";
            cancelButton.Location = new System.Drawing.Point(size.Width - 80, 39);
            inputBox.Controls.Add(cancelButton);

            // Enter triggers OK and Esc triggers Cancel. Each button's DialogResult closes the
            // dialog with that result.
            inputBox.AcceptButton = okButton;
            inputBox.CancelButton = cancelButton;

            DialogResult result = inputBox.ShowDialog();
            input = textBox.Text;
            return result;
        }

        #region PLAN DE CUENTAS
        /// <summary>
        /// Saves cuenta after checking it against the loaded _listCuentas. A new account
        /// (Generadorid 0) needs a name plus a name and number not used by any listed account; an
        /// existing one needs a name and a number not used by another account. On success cuenta is
        /// cleared, popup 5 closes and the accounts view is reloaded through seleccionItemNavBar
        /// with "Refrescar".
        /// </summary>
        private void sbCuentasContablesGrabar_Click(object sender, EventArgs e)
        {
            int res = 0;
            int indice = 0;

            if (string.IsNullOrEmpty(cuenta.CuentaNombre))
            {
                XtraMessageBox.Show("Debe ingresar el nombre de la cuenta a guardar", "Ingrese el nombre de la cuenta contable", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            try
            {
                if (cuenta.Generadorid == 0)//insert
                {
                    Entities.Cuentas cuentaAux = _listCuentas.Find(p => p.CuentaNombre == cuenta.CuentaNombre);
                    if (cuentaAux != null)
                    {
                        XtraMessageBox.Show("El nombre de la cuenta ingresado ya existe", "Ingrese el nombre de la cuenta contable", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    Entities.Cuentas cuenta2Aux = _listCuentas.Find(p => p.CuentaNumero == cuenta.CuentaNumero);
                    if (cuenta2Aux != null)
                    {
                        XtraMessageBox.Show("El número de cuenta ingresado ya existe", "Ingrese el nombre de la cuenta contable", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    cuenta.Creadopor = Program.IdUsuario;
                    cuenta.Modificadopor = Program.IdUsuario;
                    // New accounts get Tipo_Cuenta "General" and the current user as both creator
                    // and modifier.
                    cuenta.Tipo_Cuenta = "General";
                    res = CuentasDA.insert(cuenta);

                }
                else //update
                {
                    // Excluding the account's own Generadorid lets it keep its number. Account 40
                    // keeps its own number, but taking a number held by account 41 is rejected.
                    // Names are not checked on update.
                    Entities.Cuentas cuenta2Aux = _listCuentas.Find(p => p.CuentaNumero == cuenta.CuentaNumero && p.Generadorid != cuenta.Generadorid);
                    if (cuenta2Aux != null)
                    {
                        XtraMessageBox.Show("El número de cuenta ingresado ya existe", "Ingrese el nombre de la cuenta contable", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    cuenta.Modificadopor = Program.IdUsuario;
                    res = CuentasDA.update(cuenta);
                    indice = gridView1.GetDataSourceRowIndex(gridView1.FocusedRowHandle);

                }
            }
            catch (Exception)
            {
                // An exception from either DA call is shown and turned into res -1, so the success
                // branch is skipped.
                XtraMessageBox.Show("No se pudo guardar la Cuenta Contable " + cuenta.CuentaNombre, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                res = -1;
            }


            if (res != -1)
            {
                XtraMessageBox.Show("La Cuenta contable " + cuenta.CuentaNombre + " se guardó exitosamente.", "Todo OK", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                cuenta = null;
                popupControlContainer5.HidePopup();

                seleccionItemNavBar(sender, nvCuentas, "Refrescar");
            }
        }

        /// <summary>
        /// Leaves without saving: the edited account is dropped and popup 5 closes.
        /// </summary>
        private void sbCuentasContablesSalir_Click(object sender, EventArgs e)
        {
            cuenta = null;
            popupControlContainer5.HidePopup();
        }


        /// <summary>
        /// Deletes cuenta unless other records depend on it. The check passes 12 with the account
        /// id and the company, and any returned rows block the delete.
        /// </summary>
        private void sbCuentaContableEliminar_Click(object sender, EventArgs e)
        {
            int res = 0;
            int indice = 0;
            if (cuenta.CuentaNombre != String.Empty)
            {
                if (cuenta.Generadorid != 0)
                {
                    //borrar cuenta contable
                    List<IntegridadControl> vic = new List<IntegridadControl>();
                    vic = ValidacionesDA.getDatosIntegridadControl(12, Convert.ToInt32(cuenta.Generadorid), Program.IdEmpresa);
                    if (vic.Count != 0)
                    {
                        String depend = "";
                        foreach (IntegridadControl item in vic)
                        {
                            // Each dependency goes on its own line after "-". For example,
                            // references A and B add "\n-A\n-B" to the warning.
                            depend = depend + "\n-" + item.Descripcion;
                        }

                        MessageBox.Show("Registro utilizado, no puede borrarse, vulnera integridad de la base \nReferencia:\n" + depend, "¡Atención!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    res = CuentasDA.DeleteById(cuenta.Generadorid);
                    indice = gridView1.Columns.View.FocusedRowHandle;
                }

                // The popup closes and cuenta is cleared only when a list entry with the same id
                // is found. The break also stops the loop right after the list has changed and
                // cuenta has become null.
                if (res != -1)
                {
                    foreach (Alpha.Contable.Complementos.Entities.Cuentas c in _listCuentas)
                    {
                        if (c.Generadorid == cuenta.Generadorid)
                        {
                            _listCuentas.Remove(c);
                            cuenta = null;
                            popupControlContainer5.HidePopup();
                            gridView1.RefreshData();
                            break;
                        }
                    }

                }
                else
                {
                    MessageBox.Show("Error en la eliminación del registro, grabación cancelada");
                }
            }
        }

        #endregion

        /// <summary>
        /// Hides the Opciones panel and shows treeList1, filled with a "Reporte" column and a
        /// "Mayor de Cuentas" node; bbiHome_ItemClick switches back. Each click runs both builders
        /// again.
        /// </summary>
        private void bbiReportes_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Opciones.Visible = false;
            treeList1.Visible = true;

            #region columnas
            CreateColumns(treeList1);

            #endregion
            #region nodos
            CreateNodes(treeList1);
            #endregion


        }

        /// <summary>
        /// Adds one column per call. Only column 0 gets the caption and position 0. BeginUpdate and
        /// EndUpdate hold back redrawing until both are set.
        /// </summary>
        private void CreateColumns(DevExpress.XtraTreeList.TreeList tl)
        {
            tl.BeginUpdate();
            tl.Columns.Add();
            tl.Columns[0].Caption = "Reporte";
            tl.Columns[0].VisibleIndex = 0;
            tl.EndUpdate();
        }
        /// <summary>
        /// Appends one root node (null parent) per call inside an unbound load.
        /// </summary>
        private void CreateNodes(DevExpress.XtraTreeList.TreeList tl)
        {
            tl.BeginUnboundLoad();

            TreeListNode parentForRootNodes = null;
            TreeListNode nodeReportes = tl.AppendNode(new object[] { "Mayor de Cuentas" }, parentForRootNodes);

            tl.EndUnboundLoad();
        }

        private void bbiHome_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Opciones.Visible = true;
            treeList1.Visible = false;

        }

   

        #region OP-IMP-RECIBO
        /// <summary>
        /// Runs the "Recibos" report for the focused receipt, only when the clicked item's popup
        /// menu is named popupMenuRecibos (compared in lower case).
        /// </summary>
        private void bbiImprimirComprobante_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string sidComp;
            int idComp = 0;
            bool tryC;
           
            // The menu comes from the link's LinkedObject, and the cast requires it to be a
            // PopupMenu.
            switch (((DevExpress.XtraBars.PopupMenu)e.Link.LinkedObject).Name.ToLower())
            {
                case "popupmenurecibos":

                    sidComp = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["Generadorid"]).ToString();
                    if (sidComp != string.Empty)
                    {

                        // For a non-numeric id, TryParse sets idComp to 0, and that id is then
                        // looked up.
                        tryC = Int32.TryParse(sidComp, out idComp);

                        Entities.CobranzasHeader reciboAux = CobranzasHeaderDA.selectById(idComp);
                        if (reciboAux != null)
                        {
                            ParametroRecibos parametro = new ParametroRecibos();
                            parametro.Id_Empresa = Program.IdEmpresa;
                            parametro.Id_Cliente = Convert.ToInt32(reciboAux.Id_Agente_Asiento);
                            parametro.Desde = reciboAux.F_Comprobante;
                            parametro.Hasta = DateTime.Today;
                            parametro.Comprobante = "X";
                            parametro.NumeroDesde = Convert.ToInt32(reciboAux.N_Comprobante);
                            parametro.NumeroHasta = Convert.ToInt32(reciboAux.N_Comprobante);
                            parametro.Importe = "";
                            Reporte.CorrerCrystal("Recibos", "", "Recibos", parametro, true);
                        }
                    }


                    break;
            }
        }

        /// <summary>
        /// Opens the focused receipt in frmCobranzas as a modal dialog, aligned with this form's
        /// top-left corner and 800 wide. This happens only after General.ComprobarAccesoModulosDemo
        /// allows it, and only for popupMenuRecibos.
        /// </summary>
        private void bbiAbrirComprobante_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string sidComp;
            int idComp = 0;
            if (!General.ComprobarAccesoModulosDemo())
                return;
            
            switch (((DevExpress.XtraBars.PopupMenu)e.Link.LinkedObject).Name.ToLower())
            {
                case "popupmenurecibos":

                    sidComp = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["Generadorid"]).ToString();
                    if (sidComp != string.Empty)
                    {

                        // Unlike the print handler, Convert.ToInt32 throws on a non-numeric id.
                        idComp = Convert.ToInt32(sidComp);
                        frmCobranzas frmSegundo = new frmCobranzas(idComp);
                        
                        frmSegundo.Top = this.Top;
                        frmSegundo.Left = this.Left;
                        frmSegundo.Width = 800;
                        frmSegundo.ShowDialog();
                    }

                    break;
                
            }


            
        }
        #endregion
    }
}
