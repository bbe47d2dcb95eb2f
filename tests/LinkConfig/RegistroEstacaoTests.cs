using System;
using LinkConfig;
using Npgsql;
using Registro;
using Tests.Schema;
using Xunit;

namespace Tests.LinkConfig
{
    /// <summary>
    /// "Registrar estação" on pc_users as the shipped schema makes it, in a scratch database of its own.
    /// </summary>
    [Collection("Registro")]
    public class RegistroEstacaoTests : IDisposable
    {
        private readonly ClsBancoDadosFixture _banco = new ClsBancoDadosFixture();

        public void Dispose()
        {
            ClsRegistro.lanAddSelected = null;
            _banco.Dispose();
        }

        [Fact]
        public void EstacaoRegistradaEAchadaNaSegundaVez()
        {
            ClsRegistro.lanAddSelected = new ClsLanAddress("001A2B3C4D5E", "");
            using (NpgsqlConnection lConexao = new NpgsqlConnection(_banco.ConnectionString))
            {
                lConexao.Open();
                Assert.Null(ClsPcUsers.GetBySerial(lConexao, ClsRegistro.lanAddSelected.Serial));

                ClsPcUsers.CriarEstacao(lConexao);

                // The second registration finds the station, so the form answers "Esta estação já está registrada.".
                Assert.Equal("Link Pro", ClsPcUsers.GetBySerial(lConexao, ClsRegistro.lanAddSelected.Serial).Sistema);
            }
        }
    }
}
