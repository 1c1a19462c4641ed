/*
 * Builds Crystal Reports documents from .rpt files under Program Files and fills in their
 * parameters. GenerarReporte matches the FuncionReporte delegate: it takes a report name and a
 * dictionary of values and returns the prepared document without showing it. CorrerCrystal takes
 * one of the typed parameter classes below, picks the file and parameter source by report name,
 * and opens a frmCrystalReporte unless told not to. For receipts, folders and working papers,
 * RecibirParametros turns that object into a ParameterFields collection for the form. Both entry
 * points log on with Program.UsuarioCadena and Program.PasswordCadena.
 */
using System;
using System.Collections.Generic;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Alpha.Util;

namespace Alpha.Contable.Complementos.Reportes {
    /// <summary>
    /// Carries the values CorrerCrystal needs for "recibos"; RecibirParametros copies each property
    /// one to one into a report parameter, so Importe stays text.
    /// </summary>
    public class ParametroRecibos {
        public int Id_Empresa { get; set; }
        public Int32 Id_Cliente { get; set; }
        public DateTime Desde { get; set; }
        public DateTime Hasta { get; set; }
        public string Comprobante { get; set; }
        public int NumeroDesde { get; set; }
        public int NumeroHasta { get; set; }
        public string Importe { get; set; }
    }
    public class ParametrosPapelesTrabajo {
        public int Id_Empresa { get; set; }
        public DateTime Desde { get; set; }
        public DateTime Hasta { get; set; }
        public int Id_CuentaCapital { get; set; }
        public int Id_CuentaRecpam { get; set; } 
    }
    public class ParametroInformeCarpetas {
        public string Carpeta { get; set; }
        public int FiltroConceptosFLT { get; set; }
    }
    /// <summary>
    /// Input for "facturas" and "proformas"; LetraFactura selects the .rpt file, and the three
    /// flags go straight to report parameters.
    /// </summary>
    public class ParametroFacturas {
        public int Id_Empresa { get; set; }
        public int N_AsientoGlobal { get; set; }
        public int Flag_Terceros { get; set; }
        public int Flag_Proforma { get; set; }
        public int Flag_Rendicion { get; set; }
        public string LetraFactura { get; set; }
    }
    public static class Reporte {
        /// <summary>
        /// Null gives 0, as does the string.Empty instance itself; anything else goes through
        /// ToString and int.Parse, so "42" gives 42 and non-numeric text throws FormatException.
        /// </summary>
        private static int StringANumero(Object s) {
            if (s == null) {
                return 0;
            } else if (s == string.Empty) {
                return 0;
            } else {
                return int.Parse(s.ToString());
            }
        }
        
        /// <summary>
        /// Same rule as StringANumero but with double.Parse, which reads the current culture, so
        /// "10,5" gives 10.5 only where the comma is the decimal separator.
        /// </summary>
        private static double StringANumeroDecimal(Object s) {
            if (s == null) {
                return 0;
            } else if (s == string.Empty) {
                return 0;
            } else {
                return double.Parse(s.ToString());
            }
        }
        
        /// <summary>
        /// The report name is both the .rpt file name and the case-sensitive switch key; a name not
        /// listed below still loads and returns, with no parameters set.
        /// </summary>
        public static ReportDocument GenerarReporte(string Reporte, Dictionary<string, Object> parametros) {
            string pass = Program.PasswordCadena;
            string user = Program.UsuarioCadena;
            ReportDocument reporte = new ReportDocument();
            string pf = System.Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
            // Built from the ProgramFiles folder, whereas CorrerCrystal loads most of its reports
            // from ProgramFilesX86, which is a separate folder on 64-bit Windows.
            reporte.Load(pf + @"\Alpha 2000\Contable\Reportes CR\" + Reporte + ".rpt");
            reporte.SetDatabaseLogon(user, pass);
            string banco;
            string IdBanco;
            
            // Luego hago todo por caso, por código queda horrible lo otro
            switch (Reporte) {
                // Each case reads its keys from parametros directly, so a missing key throws
                // KeyNotFoundException and a value of the wrong type throws InvalidCastException;
                // the company always comes from Program.IdEmpresa, not from the dictionary.
                case "Rep_Asientos_Contables_2":
                    reporte.SetParameterValue("@Id_Empresa", Program.IdEmpresa);
                    // Dates go to the report as text in the current culture's short date format,
                    // not as DateTime values.
                    reporte.SetParameterValue("@Desde", ((DateTime)parametros["Desde"]).ToShortDateString());
                    reporte.SetParameterValue("@Hasta", ((DateTime)parametros["Hasta"]).ToShortDateString());
                    reporte.SetParameterValue("@Full_Access", 1);
                    // Empty number boxes reach the report as 0 through StringANumero.
                    reporte.SetParameterValue("@DesdeNumero", StringANumero(parametros["DesdeNumero"]));
                    reporte.SetParameterValue("@HastaNumero", StringANumero(parametros["HastaNumero"]));
                    reporte.SetParameterValue("@AgruparCuentas", 1);

                    break;
                    
                case "Rep_Asientos_Contables_Resumido":
                    reporte.SetParameterValue("@Id_Empresa", Program.IdEmpresa);
                    reporte.SetParameterValue("@Desde", ((DateTime)parametros["Desde"]).ToShortDateString());
                    reporte.SetParameterValue("@Hasta", ((DateTime)parametros["Hasta"]).ToShortDateString());
                    reporte.SetParameterValue("@Full_Access", 1);
                    break;
                    
                case "Rep_Percepciones_Retenciones_Sufridas":
                    reporte.SetParameterValue("@Id_Empresa", Program.IdEmpresa);
                    // This report names its date parameters @Desde1 and @Hasta1, unlike the other
                    // cases.
                    reporte.SetParameterValue("@Desde1", ((DateTime)parametros["Desde"]).ToShortDateString());
                    reporte.SetParameterValue("@Hasta1", ((DateTime)parametros["Hasta"]).ToShortDateString());
                    break;
                    
                case "Ventas_Servicio_TipoGasto":
                    reporte.SetParameterValue("@Id_Empresa", Program.IdEmpresa);
                    reporte.SetParameterValue("@Desde", ((DateTime)parametros["Desde"]).ToShortDateString());
                    reporte.SetParameterValue("@Hasta", ((DateTime)parametros["Hasta"]).ToShortDateString());
                    reporte.SetParameterValue("@Id_Ubicacion", 0);
                    break;
                    
                case "Ventas_Servicio":
                    reporte.SetParameterValue("@Id_Empresa", Program.IdEmpresa);
                    reporte.SetParameterValue("@Desde", ((DateTime)parametros["Desde"]).ToShortDateString());
                    reporte.SetParameterValue("@Hasta", ((DateTime)parametros["Hasta"]).ToShortDateString());
                    reporte.SetParameterValue("@Id_Agente_Asiento", 0);
                    reporte.SetParameterValue("@Id_Prod_Serv", 0);
                    reporte.SetParameterValue("@Total_SubTotal", 1);
                    break;
                    
                case "Rep_Cheques_No_Conciliados":
                    reporte.SetParameterValue("@Id_Empresa", Program.IdEmpresa);
                    banco = (string)parametros["Banco"];
                    // Only the first two characters of the bank text are sent, so a value starting
                    // with "07" gives "07"; a string shorter than two characters makes Substring
                    // throw.
                    IdBanco = banco.Substring(0,2);
                    reporte.SetParameterValue("@IdBanco", IdBanco);
                    reporte.SetParameterValue("@Fecha", ((DateTime)parametros["SaldoAl"]).ToShortDateString());
                    // The bank balance is parsed as a double under the current culture's decimal
                    // rules.
                    reporte.SetParameterValue("@SaldoConciliacion", StringANumeroDecimal(parametros["SaldoSegunBco"]));

                    break;
            }
            return reporte;
        }
        
        /// <summary>
        /// Looks for a per-client invoice layout first, for example letter "A" and IdClienteAlpha 7
        /// gives Ver_FC_A_7.rpt.
        /// </summary>
        private static string BuscarPathReporteFacturas(string letraFactura) {
            var pf = System.Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
            var path = pf + @"\Alpha 2000\Contable\Reportes CR\Ver_FC_" + letraFactura + "_" + Program.Parametros.IdClienteAlpha + ".rpt";
            if (System.IO.File.Exists(path)) {
                return path;
            } else {
                // The fallback path ends in "_3" and is returned without checking that it exists,
                // so a missing file only fails later in Load.
                return pf + @"\Alpha 2000\Contable\Reportes CR\Ver_FC_" + letraFactura + "_3.rpt";
            }
        }
        
        /// <summary>
        /// The report name is lower-cased, so matching ignores case; parametro must be the class
        /// the chosen case casts to, or the cast throws InvalidCastException.
        /// </summary>
        public static ReportDocument CorrerCrystal(string Reporte, string sp, string Titulo, Object parametro, bool mostrarForm=true) {
            
            var builder = new System.Data.SqlClient.SqlConnectionStringBuilder(Program.CadenaConeccion);
            // Only the database name from Program.CadenaConeccion is handed to
            // Registro.SaveSettingODBC, before any report is loaded.
            Registro.SaveSettingODBC(builder.InitialCatalog);
            string pass = Program.PasswordCadena;
            string user = Program.UsuarioCadena;
            ParameterFields parametrosReporte = new ParameterFields();
            ReportDocument reporte = new ReportDocument();

            var pf_86 = System.Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86);
            frmCrystalReporte frm_reporte;

            // Every non-throwing case assigns frm_reporte, and the default throws, so frm_reporte
            // is always set once the switch completes.
            switch (Reporte.ToLower()) {
                case "recibos" :                    
                    parametrosReporte = RecibirParametros(Reporte, parametro);
                    reporte.Load(pf_86 + @"\Alpha 2000\Contable\Reportes CR\Ver_RC_A_1.rpt");
                    frm_reporte = new frmCrystalReporte(reporte, parametrosReporte);
                    break;
                case "proformas":
                // Both names share one branch, so whether a proforma is printed depends on
                // p.Flag_Proforma, not on which name was passed.
                case "facturas":
                    var p = (ParametroFacturas)parametro;

                    reporte.Load(BuscarPathReporteFacturas(p.LetraFactura));
                        
                    // Invoices set parameters directly on the document instead of going through
                    // RecibirParametros, and the form then receives the document's own
                    // ParameterFields.
                    reporte.SetParameterValue("@Id_Empresa", Program.IdEmpresa);
                    reporte.SetParameterValue("@N_AsientoGlobal", p.N_AsientoGlobal);
                    reporte.SetParameterValue("@Flag_Terceros", p.Flag_Terceros);
                    reporte.SetParameterValue("@Flag_Proforma", p.Flag_Proforma);
                    reporte.SetParameterValue("@Flag_Rendicion", p.Flag_Rendicion);

                    // The subreports at indexes 1 and 2 also need @N_AsientoGlobal, so the loaded
                    // layout must contain them or the indexer throws.
                    reporte.SetParameterValue("@N_AsientoGlobal", p.N_AsientoGlobal, reporte.Subreports[1].Name.ToString());
                    reporte.SetParameterValue("@N_AsientoGlobal", p.N_AsientoGlobal, reporte.Subreports[2].Name.ToString());
                    frm_reporte = new frmCrystalReporte(reporte, reporte.ParameterFields);
                    break;
                case "rep_carpeta":
                    parametrosReporte = RecibirParametros(Reporte, parametro);
                    reporte.Load(pf_86 + @"\Alpha 2000\Contable\Reportes CR\Mov_Carpeta.rpt");
                    frm_reporte = new frmCrystalReporte(reporte, parametrosReporte);
                    break;
                case "papelestrabajo":
                    parametrosReporte = RecibirParametros(Reporte, parametro);
                    reporte.Load(pf_86 + @"\Alpha 2000\Contable\Reportes CR\PapelesTrabajo.rpt");
                    frm_reporte = new frmCrystalReporte(reporte, parametrosReporte);
                    break;
                // Any other name raises InvalidArgumentException before logon, and no form is
                // created.
                default:
                    throw new CrystalDecisions.CrystalReports.Engine.InvalidArgumentException("tipo reporte invalido",
                                                                                              CrystalDecisions.CrystalReports.Engine.EngineExceptionErrorID.PrinterCommunicationError);
            }
            // Runs after every branch has loaded its file, and for invoices after the parameters
            // are set.
            reporte.SetDatabaseLogon(user, pass);
            // The document is returned whether or not the form is shown, so callers can pass false
            // and use it themselves.
            if (mostrarForm) {
                frm_reporte.Show();
            }
            return reporte;
        }
        
        /// <summary>
        /// Builds a parameter collection for the three cases handled here; any other name returns
        /// an empty collection.
        /// </summary>
        private static ParameterFields RecibirParametros(string Reporte, Object parametro) {
            ParameterFields parametrosReporte = new ParameterFields();
            ParameterField paramField = new ParameterField();
            ParameterDiscreteValue discreteValue = new ParameterDiscreteValue();
            ParametroRecibos parametros;
            ParametroInformeCarpetas pic;
            ParametrosPapelesTrabajo ppt;  
            
            switch (Reporte.ToLower()) {
                case "recibos":
                    parametros = (ParametroRecibos)parametro;
                    // Each parameter gets its own ParameterField and ParameterDiscreteValue;
                    // reusing one instance would rename and change fields already added to the
                    // collection.
                    paramField=new ParameterField();
                    discreteValue=new ParameterDiscreteValue();
                    paramField.Name="@Id_Cliente"; discreteValue.Value=parametros.Id_Cliente; paramField.CurrentValues.Add(discreteValue); parametrosReporte.Add(paramField);

                    paramField=new ParameterField();
                    discreteValue=new ParameterDiscreteValue();
                    // Receipt dates are passed as DateTime values, unlike the text dates used
                    // elsewhere in this class.
                    paramField.Name="@Desde"; discreteValue.Value=parametros.Desde; paramField.CurrentValues.Add(discreteValue); parametrosReporte.Add(paramField);
                    
                    paramField=new ParameterField();
                    discreteValue=new ParameterDiscreteValue();
                    paramField.Name="@Hasta"; discreteValue.Value=parametros.Hasta; paramField.CurrentValues.Add(discreteValue); parametrosReporte.Add(paramField);
                    
                    paramField=new ParameterField();
                    discreteValue=new ParameterDiscreteValue();
                    paramField.Name="@Comp"; discreteValue.Value=parametros.Comprobante; paramField.CurrentValues.Add(discreteValue); parametrosReporte.Add(paramField);
                                        
                    paramField=new ParameterField();
                    discreteValue=new ParameterDiscreteValue();
                    paramField.Name="@Numero_Desde"; discreteValue.Value=parametros.NumeroDesde; paramField.CurrentValues.Add(discreteValue); parametrosReporte.Add(paramField);
                    
                    paramField=new ParameterField();
                    discreteValue=new ParameterDiscreteValue();
                    paramField.Name="@Numero_Hasta"; discreteValue.Value=parametros.NumeroHasta; paramField.CurrentValues.Add(discreteValue); parametrosReporte.Add(paramField);
                    
                    paramField=new ParameterField();
                    discreteValue=new ParameterDiscreteValue();
                    paramField.Name="@Importe"; discreteValue.Value=parametros.Importe; paramField.CurrentValues.Add(discreteValue); parametrosReporte.Add(paramField);
                    
                    paramField=new ParameterField();
                    discreteValue=new ParameterDiscreteValue();
                    // The receipt company comes from the parameter object, whereas invoices use
                    // Program.IdEmpresa.
                    paramField.Name="@Id_Empresa"; discreteValue.Value=parametros.Id_Empresa; paramField.CurrentValues.Add(discreteValue); parametrosReporte.Add(paramField);
                    
                    break;
                case "rep_carpeta":
                    pic = (ParametroInformeCarpetas) parametro;
                    paramField=new ParameterField();
                    discreteValue=new ParameterDiscreteValue();
                    paramField.Name="@Carpeta"; discreteValue.Value=pic.Carpeta; paramField.CurrentValues.Add(discreteValue); parametrosReporte.Add(paramField);

                    paramField=new ParameterField();
                    discreteValue=new ParameterDiscreteValue();
                    paramField.Name="@FiltroConceptosFLT"; discreteValue.Value=pic.FiltroConceptosFLT; paramField.CurrentValues.Add(discreteValue); parametrosReporte.Add(paramField);

                    break;
                case "papelestrabajo":
                    ppt = (ParametrosPapelesTrabajo) parametro;

                    paramField=new ParameterField();
                    discreteValue=new ParameterDiscreteValue();
                    paramField.Name="@Id_Empresa"; discreteValue.Value=ppt.Id_Empresa; paramField.CurrentValues.Add(discreteValue); parametrosReporte.Add(paramField);

                    paramField=new ParameterField();
                    discreteValue=new ParameterDiscreteValue();
                    // In a custom format "/" is the culture's date separator, so day 5 of month 3
                    // gives "05/03/" and the four-digit year where that separator is a slash.
                    paramField.Name="@FechaDesde"; discreteValue.Value=ppt.Desde.ToString("dd/MM/yyyy"); paramField.CurrentValues.Add(discreteValue); parametrosReporte.Add(paramField);

                    paramField=new ParameterField();
                    discreteValue=new ParameterDiscreteValue();
                    paramField.Name="@FechaHasta"; discreteValue.Value=ppt.Hasta.ToString("dd/MM/yyyy"); paramField.CurrentValues.Add(discreteValue); parametrosReporte.Add(paramField);
                    
                    paramField=new ParameterField();
                    discreteValue=new ParameterDiscreteValue();
                    paramField.Name="@IdCuentaAjusteCapital"; discreteValue.Value=ppt.Id_CuentaCapital; paramField.CurrentValues.Add(discreteValue); parametrosReporte.Add(paramField);

                    paramField=new ParameterField();
                    discreteValue=new ParameterDiscreteValue();
                    paramField.Name="@IdCuentaRecPam"; discreteValue.Value=ppt.Id_CuentaRecpam; paramField.CurrentValues.Add(discreteValue); parametrosReporte.Add(paramField);

                    break;
            }
            // The collection keeps the order in which the fields were added.
            return parametrosReporte;
        }
    }
}
