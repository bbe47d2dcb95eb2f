/*
 * Runs ClsRegistro start-up and ClsLicenca registration against a registro table created as a
 * temporary table on one open PostgreSQL connection. xUnit builds a new instance for every test,
 * so each test starts with an empty table, which vanishes when the connection is disposed. Iniciar
 * starts the registry through ClsBDPostgreSQL on that same connection and returns what it throws
 * instead of failing the test.
 */
using System;
using Npgsql;
using Registro;
using Registro.Licenca;
using Registro.Padroes;
using Xunit;

namespace Tests.Registro
{
    /// <summary>
    /// Table registro in a temporary table of one connection to the local PostgreSQL.
    /// </summary>
    [Collection("Registro")]
    public class RegistroBancoTests : IDisposable
    {
        private const string CNPJ = "12345678000195";
        private readonly NpgsqlConnection _conexao;
        private readonly ClsLanAddress _placa = new ClsLanAddress("001A2B3C4D5E", "");

        /// <summary>
        /// The temporary table exists only on this connection, so ClsBDPostgreSQL must be handed
        /// this same connection to see it.
        /// </summary>
        public RegistroBancoTests()
        {
            _conexao = new NpgsqlConnection("Host=localhost;Port=5432;Username=postgres;Database=postgres;Password=" + (Environment.GetEnvironmentVariable("PGPASSWORD") ?? "postgres"));
            _conexao.Open();
            new NpgsqlCommand(@"CREATE TEMP TABLE registro (id_registro BIGSERIAL PRIMARY KEY, serial_number_hd TEXT, chave TEXT,
                vencimento DATE, nro_usuarios INTEGER, valor_proxima_licenca NUMERIC(14,2));", _conexao).ExecuteNonQuery();
        }

        public void Dispose()
        {
            _conexao.Dispose();
        }

        private Exception Iniciar()
        {
            // Record.Exception returns null when start-up succeeds; every caller that reads
            // Message expects it to throw.
            return Record.Exception(() => ClsRegistro.GetInstancia(new ClsBDPostgreSQL(_conexao, "postgres"), _placa, true, CNPJ, 0, 30));
        }

        [Fact]
        public void SemLicencaNaoInicia()
        {
            Assert.IsType<ExpNenhumaLicencaEncontrada>(Iniciar());
        }

        [Fact]
        public void ChaveRegistradaFicaCifradaEVoltaAoSerConferida()
        {
            // The exception this throws is discarded; the call only runs start-up before the two
            // keys are registered.
            Iniciar();
            new ClsLicenca(_placa, "CHAVE-HOJE", DateTime.Now.Date, 3, 100.05m, CNPJ).Registrar();
            new ClsLicenca(_placa, "CHAVE-85-DIAS", DateTime.Now.Date.AddDays(85), 3, 100.05m, CNPJ).Registrar();

            // Ordering by vencimento DESC picks the 85-day row over today's.
            using (NpgsqlDataReader lLinha = new NpgsqlCommand("SELECT serial_number_hd, chave FROM registro ORDER BY vencimento DESC LIMIT 1;", _conexao).ExecuteReader())
            {
                Assert.True(lLinha.Read());
                Assert.Equal("001A2B3C4D5E", lLinha.GetString(0));
                // The chave column holds ciphertext, and decrypting it with DES keyed by the CNPJ
                // gives back the plain key.
                Assert.Equal("CHAVE-85-DIAS", new Crypt(CryptProvider.DES) { Key = CNPJ }.Decrypt(lLinha.GetString(1)));
            }

            // The stored key is read back through the key check, which accepts no key it cannot read.
            Assert.StartsWith("Licença inválida", Iniciar().Message);
        }

        [Fact]
        public void ChaveGravadaIlegivelERecusada()
        {
            new NpgsqlCommand("INSERT INTO registro (serial_number_hd, chave, vencimento, nro_usuarios, valor_proxima_licenca) VALUES ('001A2B3C4D5E', 'não é base64!', current_date, 3, 100.05);", _conexao).ExecuteNonQuery();

            // A stored value that cannot be decrypted is reported as code 7, and the whole message
            // is matched exactly.
            Assert.Equal("Licença inválida. Código 7.", Iniciar().Message);
        }
    }
}
