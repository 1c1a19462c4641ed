/*
 * Static helpers shared by the forms: they fill DevExpress combo boxes from data-access lists, run
 * stored procedures for login and company data, echo SQL commands to the console, ask for access
 * keys in a small masked dialog, launch shell commands through cmd.exe and test whether a value
 * parses as a number. The access checks read and set Program.UsaModulosPrueba and read
 * Program.Parametros, so Main must have loaded Parametros before ComprobarAccesoAutorizado runs.
 * Each database call opens a fresh connection from Program.CadenaConeccion, and two of the combo
 * loaders filter by Seguridad.Id_Modulo.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;
using Alpha.Contable.Complementos.DA;
using Alpha.Contable.Complementos.Entities;
using System.Collections.Generic;
using System.Diagnostics;
using System.ComponentModel;
using System.Security.Policy;

namespace Alpha.Contable.Complementos
{
    class General
    {
        public const int CmdTimeOut = 9000;
        public const int BotonGrabar = 1;

        /// <summary>
        /// Shows an informational balloon for 2.5 seconds; the second Show call on the same ToolTip
        /// and window displays it again at the new offset, so the balloon ends up 75 pixels above
        /// the control's origin rather than below it.
        /// </summary>
        public static void MensajeBalloon(string Titulo, string mensaje, IWin32Window control)
        {
            int i = 0;
            ToolTip t = new ToolTip();
            t.IsBalloon = true;
            t.ToolTipIcon = ToolTipIcon.Info;
            t.ToolTipTitle = Titulo;

            t.Show(mensaje, control, 0, 75, 2500);
            t.Active = true;

            t.Show(mensaje, control, 0, -75, 2500);

        }

        /// <summary>
        /// Fills the combo with the voucher types for the current Seguridad.Id_Modulo, so that
        /// field must be set first. A null list leaves the existing items untouched; otherwise the
        /// items are replaced, typing is disabled so only listed objects can be picked, and the
        /// first item is selected.
        /// </summary>
        public static void CargarTiposdeComprobantes(DevExpress.XtraEditors.ComboBoxEdit cboTipoComprobantes)
        {
            List<TiposdeComprobantes> ordenes = TiposdeComprobantesDA.selectByModulo(Seguridad.Id_Modulo);

            if (ordenes != null)
            {
                cboTipoComprobantes.Properties.Items.Clear();
                cboTipoComprobantes.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                foreach (TiposdeComprobantes tipo in ordenes)
                {
                    cboTipoComprobantes.Properties.Items.Add(tipo);
                }
                cboTipoComprobantes.SelectedIndex = 0;
            }

        }

        public static bool LogComunicacionSQL(SqlCommand command)
        {
            try
            {

                string query = command.CommandText;
                bool first = true;
                foreach (SqlParameter param in command.Parameters)
                {
                    bool isString = param.SqlDbType == SqlDbType.VarChar || param.SqlDbType == SqlDbType.NVarChar;
                    query += (first ? " " : ", ") + param.ParameterName + " = " + (isString ? "'" : "") + param.Value.ToString() + (isString ? "'" : "");
                    first = false;
                }

                Console.WriteLine("exec " + query);

            }
            catch (Exception ex)
            {
                Console.WriteLine("no se pudo convertir el comando ");
            }
            return true;
        }

        /// <summary>
        /// Returns true at once if test modules were already unlocked in this process; otherwise a
        /// matching key sets Program.UsaModulosPrueba so later calls skip the prompt.
        /// </summary>
        public static bool ComprobarAccesoModulosDemo()
        {
            bool ok = false;

            if (Program.UsaModulosPrueba)
            {
                ok = true;
            }

            else
            {
                string parametro = "Ingrese Clave de Acceso";
                // The prompt text is the dialog's initial text, so closing the dialog without
                // typing leaves parametro holding the prompt and the comparison fails.
                ShowInputDialog(ref parametro);

                if (parametro == "test")
                {
                    ok = true;
                    Program.UsaModulosPrueba = true;
                }
            }

            return ok;
        }

        /// <summary>
        /// Grants access without a prompt unless Program.Parametros.IdClienteAlpha equals one fixed
        /// value, so Parametros must be non-null. For that value the user must type the client id
        /// itself, and a match also sets Program.UsaModulosPrueba, which makes
        /// ComprobarAccesoModulosDemo pass afterwards.
        /// </summary>
        public static bool ComprobarAccesoAutorizado()
        {

            bool ok = false;

            if (Program.Parametros.IdClienteAlpha != 3844)
            {
                ok = true;
                return ok;
            }


            string parametro = "Ingrese Clave de Acceso";
            ShowInputDialog(ref parametro);

            if (parametro == Program.Parametros.IdClienteAlpha.ToString())
            {
                ok = true;
                Program.UsaModulosPrueba = true;
            }

            return ok;
        }

        /// <summary>
        /// Builds a 200x70 modal dialog with a masked text box, OK at x 40 and Cancel at x 120,
        /// with Enter and Esc mapped to them. input is overwritten with the box's text whichever
        /// button closed the dialog, so callers that ignore the returned DialogResult treat Cancel
        /// like OK.
        /// </summary>
        static DialogResult ShowInputDialog(ref string input)
        {
            System.Drawing.Size size = new System.Drawing.Size(200, 70);
            Form inputBox = new Form();

            inputBox.FormBorderStyle = FormBorderStyle.FixedDialog;
            inputBox.ClientSize = size;
            inputBox.Text = "Clave de Acceso";

            System.Windows.Forms.TextBox textBox = new TextBox();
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

            inputBox.AcceptButton = okButton;
            inputBox.CancelButton = cancelButton;

            DialogResult result = inputBox.ShowDialog();
            input = textBox.Text;
            return result;
        }

        /// <summary>
        /// Login succeeds when sp_Usuarios_Acceso_Sel returns at least one row, and that row's
        /// generadorid becomes Program.IdUsuario. No row returns false and leaves IdUsuario
        /// unchanged; connection or SQL errors are not caught.
        /// </summary>
        public static bool AccesoUsuario(string usuario, string password)
        {
            using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
            {
                using (SqlCommand command = new SqlCommand("sp_Usuarios_Acceso_Sel", conn))
                {
                    conn.Open();

                    command.CommandType = CommandType.StoredProcedure;

                    command.Parameters.AddWithValue("@UserId", usuario);
                    command.Parameters.AddWithValue("@PassW", password);

                    using (SqlDataReader reader = command.ExecuteReader())
                    {
                        if (reader.Read())
                        {
                            Program.IdUsuario = Convert.ToInt32(reader["generadorid"]);
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns null on any failure, whether the SqlConnection constructor rejects the
        /// connection string (outer catch) or opening or filling fails (inner catch), so callers
        /// must tell null apart from an empty table.
        /// </summary>
        public static DataTable cargarDatosEmpresa()
        {
            DataTable dt = new DataTable();
            SqlDataAdapter dA = null;

            try
            {

                using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand command = new SqlCommand())
                    {
                        try
                        {
                            conn.Open();

                            command.Connection = conn;
                            command.CommandType = CommandType.StoredProcedure;
                            command.CommandText = "sp_Empresas_Sel";
                            command.CommandTimeout = 300;

                            LogComunicacionSQL(command);

                            dA = new SqlDataAdapter(command);
                            dA.Fill(dt);

                            return dt;
                        }
                        catch (Exception ex)
                        {
                            return null;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                return null;
            }

        }

        /// <summary>
        /// Same pattern as CargarTiposdeComprobantes, but the list is not filtered by module.
        /// </summary>
        public static void CargarIVACondiciones(DevExpress.XtraEditors.ComboBoxEdit cboIVACondiciones)
        {
            List<IVACondiciones> listIVAC = IVACondicionesDA.sel();

            if (listIVAC != null)
            {
                cboIVACondiciones.Properties.Items.Clear();
                cboIVACondiciones.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                foreach (IVACondiciones tipo in listIVAC)
                {
                    cboIVACondiciones.Properties.Items.Add(tipo);
                }
               cboIVACondiciones.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Same pattern, with the list filtered by Seguridad.Id_Modulo.
        /// </summary>
        public static void CargarOperaciones(DevExpress.XtraEditors.ComboBoxEdit CboOperacion)
        {
            List<Operacion> listOperacion = OperacionDA.selectByModulo(Seguridad.Id_Modulo);

            if (listOperacion != null)
            {
                CboOperacion.Properties.Items.Clear();
                CboOperacion.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                foreach (Operacion oper in listOperacion)
                {
                    CboOperacion.Properties.Items.Add(oper);
                }
                CboOperacion.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Same pattern over all letters, unfiltered.
        /// </summary>
        public static void CargarComprobanteLetras(DevExpress.XtraEditors.ComboBoxEdit cboComprobanteLetra)
        {
            List<ComprobanteLetras> listComprobanteLetra = ComprobanteLetrasDA.selectAll();

            if (listComprobanteLetra != null)
            {
                cboComprobanteLetra.Properties.Items.Clear();
                cboComprobanteLetra.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                foreach (ComprobanteLetras letra in listComprobanteLetra)
                {
                    cboComprobanteLetra.Properties.Items.Add(letra);
                }
                cboComprobanteLetra.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Runs _FileToExecute through cmd.exe /C with optional extra arguments, hidden and without
        /// the shell, and blocks until it exits; for example ("copy", "a b") runs cmd.exe /C copy a
        /// b. Exceptions are written to the console and not rethrown.
        /// </summary>
        public static void ExecuteShellCommand(string _FileToExecute, string _CommandLine)
        {
            
                Process myProcess = null;
                try
                {
                    // Start the child process.
                    myProcess = new Process();

                    string fileName = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}\\cmd.exe", Environment.SystemDirectory);

                    string arguments = string.Format(System.Globalization.CultureInfo.InvariantCulture, "/C {0}", _FileToExecute);

                    if (_CommandLine != null && _CommandLine.Length > 0)
                    {
                        arguments += string.Format(System.Globalization.CultureInfo.InvariantCulture, " {0}", _CommandLine, System.Globalization.CultureInfo.InvariantCulture);
                    }

                    ProcessStartInfo startInfo = new ProcessStartInfo(fileName, arguments);

                    // Do not create the black window.
                    startInfo.CreateNoWindow = true;
                    // Do not use the shell to start the process.
                    startInfo.UseShellExecute = false;
                    // Redirect the output from the child process.
                    startInfo.RedirectStandardOutput = true;
                    startInfo.RedirectStandardInput = true;
                    startInfo.RedirectStandardError = true;

                    myProcess.StartInfo = startInfo;

                    myProcess.Start();
                    // Both redirected streams are read asynchronously so the child cannot stall on
                    // a full pipe; no line handlers are attached in this method, so the output is
                    // not kept.
                    myProcess.BeginOutputReadLine();
                    myProcess.BeginErrorReadLine();
                    myProcess.WaitForExit();
                    myProcess.WaitForExit();
                }
                catch (Win32Exception ex)
                {
                    Console.WriteLine("Win32 Exception caught in process: {0}", ex.ToString());
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Exception caught in process: {0}", ex.ToString());
                }
                finally
                {
                    myProcess.Close();
                    myProcess.Dispose();
                    myProcess = null;
                }
            
        }

        /// <summary>
        /// Uses NumberStyles.Any with invariant formatting, so signs, comma thousands separators, a
        /// dot decimal point, exponents and parentheses for negatives are accepted: "1,234.50" and
        /// "(12)" give true, "abc" gives false, and null becomes an empty string and gives false.
        /// </summary>
        public static bool IsNumeric(object Expression)
        {
            bool isNum;
            Double retNum;
            isNum = Double.TryParse(Convert.ToString(Expression), System.Globalization.NumberStyles.Any, System.Globalization.NumberFormatInfo.InvariantInfo, out retNum);
            return isNum;
        }

        /// <summary>
        /// Performs exactly the same parse as IsNumeric; no money-specific rule is applied.
        /// </summary>
        public static bool IsMoney(object Expression)
        {
            bool isNum;
            Double retNum;
            isNum = Double.TryParse(Convert.ToString(Expression), System.Globalization.NumberStyles.Any, System.Globalization.NumberFormatInfo.InvariantInfo, out retNum);
            return isNum;
        }
    }
}
