using System;
using Alpha.Contable.Complementos;
using Alpha.Contable.Complementos.DA;
using Alpha.Contable.Complementos.Entities;
using SqlServer;
using Xunit;

namespace Complementos.Tests
{
    public class DatosTests
    {
        public DatosTests()
        {
            BaseDeDatos.Conectar();
        }

        [Fact]
        public void ElArranqueLeeLaEmpresaYSusParametros()
        {
            Empresas empresa = EmpresasDA.selectById(Program.IdEmpresa);
            Parametros parametros = ParametrosDA.Sel();

            Assert.Equal("Empresa de Prueba S.A.", empresa.Nombre);
            // A company that is no client of the maker reads as -1.
            Assert.Equal(-1, parametros.IdClienteAlpha);
            Assert.Equal(1, parametros.TipoServicioHabitualProveedor);
            Assert.Null(EmpresasDA.selectById(99));
        }

        [Fact]
        public void UnAltaDevuelveSuIdYLaFilaSeReleeIgual()
        {
            var relacion = new RelacionCuentasCentrodeCostos
            {
                Cuentaid = "1.1.01", IdCentrodeCosto = 3, TipoIngreso = 1, Porcentaje = 12.5m,
                Creadoel = DateTime.Now, Modificadoel = DateTime.Now
            };

            int id = RelacionCuentasCentrodeCostosDA.insert(relacion);
            RelacionCuentasCentrodeCostos leida = RelacionCuentasCentrodeCostosDA.selectById(id);

            Assert.True(id > 0);
            Assert.Equal("1.1.01", leida.Cuentaid);
            Assert.Equal(12.5m, leida.Porcentaje);
            Assert.Equal(1, leida.TipoIngreso);
        }

        [Fact]
        public void LaNumeracionDeAsientosSeTomaEnLaTransaccionYSeDevuelveAlDeshacerla()
        {
            decimal gral1, port1, gral2, port2, gral3, port3;
            using (var cn = new SqlConnection(Program.CadenaConeccion))
            {
                cn.Open();
                using (SqlTransaction tr = cn.BeginTransaction())
                {
                    Rendicion_CabeceraDA.GetNumerosAsientosIns(tr, out gral1, out port1);
                    Rendicion_CabeceraDA.GetNumerosAsientosIns(tr, out gral2, out port2);
                    tr.Rollback();
                }
                using (SqlTransaction tr = cn.BeginTransaction())
                {
                    Rendicion_CabeceraDA.GetNumerosAsientosIns(tr, out gral3, out port3);
                    tr.Rollback();
                }
            }

            Assert.Equal(gral1 + 1, gral2);
            Assert.Equal(port1 + 1, port2);
            Assert.Equal(gral1, gral3);
            Assert.Equal(port1, port3);
        }

        [Fact]
        public void UnaConsultaDeTextoTomaSuParametro()
        {
            Assert.Equal("Despachos", OtrosDA.NombreSeccion(2));
            Assert.Equal("", OtrosDA.NombreSeccion(77));
        }
    }
}
