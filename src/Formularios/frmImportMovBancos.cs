using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Alpha.Contable.Complementos.Entities;

namespace Alpha.Contable.Complementos.Formularios
{
    /// <summary>
    /// Import of a bank statement into the reconciliation of an account. The statement is the text
    /// file the bank's home banking exports, fields separated by ';', amounts as in Argentina
    /// (1.500,00):
    /// - HSBC (banco 0): a header "Fecha;Concepto;Comprobante;Importe;Saldo", then one line per
    ///   movement with its amount signed (a debit negative);
    /// - Santander (banco 1): a header "Fecha;Sucursal;Descripción;Referencia;Débito;Crédito;Saldo",
    ///   debits and credits in their own columns.
    /// Each line of the statement is matched with a movement of the account not yet reconciled (a
    /// credit of the bank with a debit of the books and the other way round, of the same amount, the
    /// one with the statement's reference first, then the nearest in date); "Conciliar" reconciles
    /// the matched movements on the statement's date.
    /// </summary>
    public partial class frmImportMovBancos : Form
    {
        private readonly int idCuenta;
        private readonly List<MovimientosBancarios> movimientosPantalla;
        private readonly int banco;
        private List<MovimientosBancarios> movimientos = new List<MovimientosBancarios>();
        private readonly BindingList<MovimientoExtracto> extracto = new BindingList<MovimientoExtracto>();
        private static readonly CultureInfo argentina = new CultureInfo("es-AR");

        /// <summary>A line of the statement and the movement of the books it was matched with.</summary>
        public class MovimientoExtracto
        {
            public DateTime Fecha { get; set; }
            public string Descripcion { get; set; }
            public string Referencia { get; set; }
            public decimal Debito { get; set; }
            public decimal Credito { get; set; }
            public decimal Asiento { get; set; }
            internal MovimientosBancarios Movimiento;
        }

        /// <param name="movimientos">The movements of the reconciliation screen, which take the
        /// reconciliation too.</param>
        public frmImportMovBancos(int idCuenta, List<MovimientosBancarios> movimientos, int banco, string cuentaNombre)
        {
            InitializeComponent();
            this.idCuenta = idCuenta;
            this.movimientosPantalla = movimientos ?? new List<MovimientosBancarios>();
            this.banco = banco;
            Text = "Importar Extracto " + (banco == 0 ? "HSBC" : "Santander") + (string.IsNullOrEmpty(cuentaNombre) ? "" : " - " + cuentaNombre);
            gridControl1.DataSource = extracto;
        }

        private void btnAbrir_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
                LeerExtracto(openFileDialog1.FileName);
        }

        /// <summary>
        /// Reads the statement in the bank's layout and matches its lines; a file in any other layout
        /// is refused and nothing of it is shown.
        /// </summary>
        private void LeerExtracto(string archivo)
        {
            List<MovimientoExtracto> lineas = banco == 0 ? LeerHSBC(archivo) : LeerSantander(archivo);
            extracto.Clear();
            if (lineas == null || lineas.Count == 0)
            {
                MessageBox.Show("El archivo no es un extracto de " + (banco == 0 ? "HSBC" : "Santander") + ": " + Path.GetFileName(archivo),
                    "¡Atención!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            lblArchivo.Text = archivo;
            movimientos = MovimientosBancariosDA.selectDatosConciliacion(Program.IdEmpresa, idCuenta,
                lineas.Min(l => l.Fecha).AddDays(-30).ToString("dd/MM/yyyy"), lineas.Max(l => l.Fecha).ToString("dd/MM/yyyy"), 0, 0)
                ?? new List<MovimientosBancarios>();
            foreach (MovimientoExtracto linea in lineas)
            {
                Emparejar(linea);
                extracto.Add(linea);
            }
        }

        private static List<MovimientoExtracto> LeerHSBC(string archivo)
        {
            string[] filas = File.ReadAllLines(archivo).Where(f => f.Trim() != "").ToArray();
            if (filas.Length == 0 || !filas[0].StartsWith("Fecha;Concepto;Comprobante;Importe", StringComparison.OrdinalIgnoreCase)) return null;
            var lineas = new List<MovimientoExtracto>();
            foreach (string fila in filas.Skip(1))
            {
                string[] campos = fila.Split(';');
                DateTime fecha;
                decimal importe;
                if (campos.Length < 4 || !DateTime.TryParseExact(campos[0].Trim(), "dd/MM/yyyy", argentina, DateTimeStyles.None, out fecha)
                    || !decimal.TryParse(campos[3].Trim(), NumberStyles.Number, argentina, out importe))
                    return null;
                lineas.Add(new MovimientoExtracto { Fecha = fecha, Descripcion = campos[1].Trim(), Referencia = campos[2].Trim(),
                    Debito = importe < 0 ? -importe : 0, Credito = importe > 0 ? importe : 0 });
            }
            return lineas;
        }

        private static List<MovimientoExtracto> LeerSantander(string archivo)
        {
            string[] filas = File.ReadAllLines(archivo).Where(f => f.Trim() != "").ToArray();
            if (filas.Length == 0 || !filas[0].StartsWith("Fecha;Sucursal;Descripción;Referencia;Débito;Crédito", StringComparison.OrdinalIgnoreCase)) return null;
            var lineas = new List<MovimientoExtracto>();
            foreach (string fila in filas.Skip(1))
            {
                string[] campos = fila.Split(';');
                DateTime fecha;
                decimal debito = 0, credito = 0;
                if (campos.Length < 6 || !DateTime.TryParseExact(campos[0].Trim(), "dd/MM/yyyy", argentina, DateTimeStyles.None, out fecha)
                    || (campos[4].Trim() != "" && !decimal.TryParse(campos[4].Trim(), NumberStyles.Number, argentina, out debito))
                    || (campos[5].Trim() != "" && !decimal.TryParse(campos[5].Trim(), NumberStyles.Number, argentina, out credito)))
                    return null;
                lineas.Add(new MovimientoExtracto { Fecha = fecha, Descripcion = campos[2].Trim(), Referencia = campos[3].Trim(),
                    Debito = debito, Credito = credito });
            }
            return lineas;
        }

        /// <summary>
        /// The bank's credit is a debit of the account in the books and its debit a credit.
        /// </summary>
        private void Emparejar(MovimientoExtracto linea)
        {
            MovimientosBancarios movimiento = movimientos
                .Where(m => m.Origen != -1 && m.Conciliado == 0 && !extracto.Any(x => x.Movimiento == m)
                            && (linea.Credito != 0 ? m.Debe == linea.Credito : m.Haber == linea.Debito))
                .OrderBy(m => linea.Referencia != "" && (m.Cheque == linea.Referencia || m.N_ComprobanteFiscal == linea.Referencia) ? 0 : 1)
                .ThenBy(m => Math.Abs((m.FechaAsiento - linea.Fecha).TotalDays))
                .FirstOrDefault();
            linea.Movimiento = movimiento;
            linea.Asiento = movimiento == null ? 0 : movimiento.N_AsientoPort;
        }

        private void btnConciliar_Click(object sender, EventArgs e)
        {
            int conciliados = 0;
            foreach (MovimientoExtracto linea in extracto.Where(l => l.Movimiento != null && l.Movimiento.Conciliado == 0))
            {
                MovimientosBancarios m = linea.Movimiento;
                Conciliacion c = new Conciliacion();
                c.Origen = m.Origen;
                c.Generadorid = m.GeneradorID;
                c.Conciliado = 1;
                c.Salida_Fecha = linea.Fecha;
                c.Rendicion_Ref = string.Empty;
                if (ConciliacionDA.update(c) <= 0) continue;
                m.Conciliado = 1;
                m.FechaAsiento = linea.Fecha;
                conciliados++;
                foreach (MovimientosBancarios enPantalla in movimientosPantalla.Where(p => p.Origen == m.Origen && p.GeneradorID == m.GeneradorID))
                {
                    enPantalla.Conciliado = 1;
                    enPantalla.FechaAsiento = linea.Fecha;
                }
            }
            MessageBox.Show("Se conciliaron " + conciliados + " movimientos del extracto", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
