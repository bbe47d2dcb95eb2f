/*
 * Tests station registration in pc_users over one open connection to the local PostgreSQL. The
 * constructor creates pc_users and registro as temporary tables, so each test starts empty, and
 * the tables vanish when Dispose closes the connection. The station's identity comes from the
 * static ClsRegistro.lanAddSelected. Each test sets it before CriarEstacao, and Dispose resets it
 * to null so the next test in the Registro collection does not inherit it.
 */
using System;
using System.Windows.Forms;
using LinkConfig;
using Npgsql;
using Registro;
using Xunit;

namespace Tests.LinkConfig
{
    /// <summary>
    /// pc_users and registro as temporary tables of one connection to the local PostgreSQL.
    /// </summary>
    [Collection("Registro")]
    public class ClsPcUsersTests : IDisposable
    {
        private readonly NpgsqlConnection _conexao;

        public ClsPcUsersTests()
        {
            // PGPASSWORD, when set, replaces the default password, so the tests can run against a
            // server with another password.
            _conexao = new NpgsqlConnection("Host=localhost;Port=5432;Username=postgres;Database=postgres;Password=" + (Environment.GetEnvironmentVariable("PGPASSWORD") ?? "postgres"));
            _conexao.Open();
            new NpgsqlCommand(@"CREATE TEMP TABLE pc_users (id_pc_users BIGSERIAL PRIMARY KEY, serial TEXT NOT NULL, nome_estacao TEXT,
                sistema TEXT NOT NULL DEFAULT 'Link Pro', habilitar_link_pro BOOLEAN NOT NULL, habilitar_link_paf BOOLEAN NOT NULL);
                CREATE TEMP TABLE registro (id_registro BIGSERIAL PRIMARY KEY, serial_number_hd TEXT, vencimento DATE);", _conexao).ExecuteNonQuery();
        }

        public void Dispose()
        {
            ClsRegistro.lanAddSelected = null;
            _conexao.Dispose();
        }

        [Fact]
        public void EstacaoRegistradaEAchadaPelosQuinzePrimeirosDigitosDoSerial()
        {
            ClsRegistro.lanAddSelected = new ClsLanAddress("001A2B3C4D5E", "");
            ClsPcUsers.CriarEstacao(_conexao);

            // Four characters are appended to the stored serial, and the station is still found.
            // The serial of a different network address finds nothing.
            ClsPcUsers lEstacao = ClsPcUsers.GetBySerial(_conexao, ClsRegistro.lanAddSelected.Serial + "0042");
            Assert.NotNull(lEstacao);
            Assert.Equal(SystemInformation.ComputerName, lEstacao.NomeEstacao);
            Assert.Null(ClsPcUsers.GetBySerial(_conexao, new ClsLanAddress("00AABBCCDDEE", "").Serial));
        }

        [Fact]
        public void SoAEstacaoDaPlacaDaLicencaEServidor()
        {
            ClsRegistro.lanAddSelected = new ClsLanAddress("001A2B3C4D5E", "");
            ClsPcUsers.CriarEstacao(_conexao);
            ClsRegistro.lanAddSelected = new ClsLanAddress("00AABBCCDDEE", "");
            ClsPcUsers.CriarEstacao(_conexao);
            // Only the first address appears in registro.serial_number_hd, so only its station
            // counts as server. The second station sits in the same table but is not the server.
            new NpgsqlCommand("INSERT INTO registro (serial_number_hd, vencimento) VALUES ('001A2B3C4D5E', current_date);", _conexao).ExecuteNonQuery();

            Assert.True(ClsPcUsers.GetBySerial(_conexao, new ClsLanAddress("001A2B3C4D5E", "").Serial).IsServer);
            Assert.False(ClsPcUsers.GetBySerial(_conexao, new ClsLanAddress("00AABBCCDDEE", "").Serial).IsServer);
        }

        [Fact]
        public void LicencaSemSerialDoHdNaoImpedeORegistro()
        {
            // The demo's licence row has no serial_number_hd.
            new NpgsqlCommand("INSERT INTO registro (serial_number_hd, vencimento) VALUES (NULL, current_date);", _conexao).ExecuteNonQuery();
            ClsRegistro.lanAddSelected = new ClsLanAddress("001A2B3C4D5E", "");

            // Before registration, the licence row with a NULL serial must not break the lookup:
            // it returns null.
            Assert.Null(ClsPcUsers.GetBySerial(_conexao, ClsRegistro.lanAddSelected.Serial));
            ClsPcUsers.CriarEstacao(_conexao);
            // Registration still succeeds. The station is not the server, since no licence row
            // carries its serial.
            Assert.False(ClsPcUsers.GetBySerial(_conexao, ClsRegistro.lanAddSelected.Serial).IsServer);
        }
    }
}
