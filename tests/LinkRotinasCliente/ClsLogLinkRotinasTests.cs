/*
 * Saves ClsLogLinkRotinas entries into a temporary log_link_rotinas table on one local PostgreSQL
 * connection. It checks them with Exists and with direct queries, and the table disappears when
 * Dispose closes the connection.
 */
using System;
using LinkRotinasCliente.LogLinkRotinas;
using LinkRotinasCliente.Usuario;
using LinkRotinasFramework;
using Npgsql;
using Xunit;

namespace Tests.LinkRotinasCliente
{
    /// <summary>
    /// log_link_rotinas as a temporary table of one connection to the local PostgreSQL.
    /// </summary>
    public class ClsLogLinkRotinasTests : IDisposable
    {
        private readonly NpgsqlConnection _conexao;

        public ClsLogLinkRotinasTests()
        {
            _conexao = new NpgsqlConnection("Host=localhost;Port=5432;Username=postgres;Database=postgres;Password=" + (Environment.GetEnvironmentVariable("PGPASSWORD") ?? "postgres"));
            _conexao.Open();
            new NpgsqlCommand(@"CREATE TEMP TABLE log_link_rotinas (id_log_link_rotinas BIGSERIAL PRIMARY KEY, id_link_rotina BIGINT NOT NULL,
                data TIMESTAMP NOT NULL, id_usuario BIGINT);", _conexao).ExecuteNonQuery();
        }

        public void Dispose()
        {
            _conexao.Dispose();
        }

        [Fact]
        public void RotinaExecutadaFicaRegistradaComQuemAutorizou()
        {
            var rotina = new ClsRotina(7, false, "Reindexar", "", "SELECT 1;", null, EnumNivelAcesso.SuperUsuario, DateTime.Now, null);
            // Exists is false before any save, so the later true can only come from the entry
            // saved here.
            Assert.False(ClsLogLinkRotinas.Exists(7, _conexao));

            // The entry starts with Id 0. The assert below expects Save to replace it with the
            // generated key.
            var log = new ClsLogLinkRotinas(0, rotina, DateTime.Now, new ClsUsuario() { Id = 3, Login = "admin" });
            log.Save(_conexao);
            // This entry has no user, so its id_usuario must be stored as NULL, which the last
            // assert reads as DBNull.
            new ClsLogLinkRotinas(0, new ClsRotina(8, false, "Outra", "", "SELECT 1;", null, EnumNivelAcesso.Todos, DateTime.Now, null), DateTime.Now, null).Save(_conexao);

            Assert.True(log.Id > 0);
            Assert.True(ClsLogLinkRotinas.Exists(7, _conexao));
            // id_usuario is BIGINT, so ExecuteScalar returns a long. The expected value must
            // therefore be 3L; an int 3 would not be equal.
            Assert.Equal(3L, new NpgsqlCommand("SELECT id_usuario FROM log_link_rotinas WHERE id_link_rotina = 7;", _conexao).ExecuteScalar());
            Assert.Equal(DBNull.Value, new NpgsqlCommand("SELECT id_usuario FROM log_link_rotinas WHERE id_link_rotina = 8;", _conexao).ExecuteScalar());
        }
    }
}
