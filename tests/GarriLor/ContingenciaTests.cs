/*
 * Tests contingency emission. It saves a configuration row to the shared test database and reads
 * it back, picks the contingency service from the state abbreviation, and switches the NFC-e
 * offline flags. These last two tests touch no database.
 */
using System;
using GarriLor;
using GarriLor.ConfigContingencia;
using GarriLor.NFe;
using Npgsql;
using Xunit;

namespace Tests.GarriLor
{
    /// <summary>
    /// The "BancoDados" collection hands every test the same ClsBancoDadosFixture through the
    /// constructor and runs them one at a time.
    /// </summary>
    [Collection("BancoDados")]
    public class ContingenciaTests
    {
        private readonly Tests.Schema.ClsBancoDadosFixture _banco;

        public ContingenciaTests(Tests.Schema.ClsBancoDadosFixture banco) { _banco = banco; }

        /// <summary>Returning to normal emission saves no justification: the row goes in with it null (the parameter had no value and the save failed).</summary>
        [Fact]
        public void VoltarAEmissaoNormalGravaSemJustificativa()
        {
            using (var conexao = new NpgsqlConnection(_banco.ConnectionString))
            {
                conexao.Open();
                // Starts with id 0 and a null justification. After Save, GetId gives the id of the
                // row the test then queries.
                var config = new ClsConfigContingencia(0, EnumTipoEmissao.EmissaoNormal, DateTime.Now, null);
                config.Save(conexao);

                // A null justification must be stored as SQL NULL, which comes back as
                // DBNull.Value.
                Assert.Equal(DBNull.Value, _banco.Consultar("SELECT justificativa FROM fisc_config_contingencia WHERE id_fisc_config_contingencia = @id", ("id", config.GetId())));
            }
        }

        [Fact]
        public void UfEscolheOServicoDeContingencia()
        {
            // SP maps to SVC_AN and PR maps to SVC_RS. Unknown text throws. Assert.Throws requires
            // the exact type, so it must be a plain Exception.
            Assert.Equal(EnumTipoEmissao.SVC_AN, ClsNFeFramework.GetTipoEmissaoContingenciaNfe("SP"));
            Assert.Equal(EnumTipoEmissao.SVC_RS, ClsNFeFramework.GetTipoEmissaoContingenciaNfe("PR"));
            Assert.Throws<Exception>(() => ClsNFeFramework.GetTipoEmissaoContingenciaNfe("XX"));
        }

        [Fact]
        public void DesligarOffLineVoltaAEmissaoNormal()
        {
            var config = new ClsConfigContingencia(0, EnumTipoEmissao.SVC_AN, DateTime.Now, "Sefaz fora do ar");
            Assert.False(config.IsNFCeOffline);

            // Clearing IsNotNFCeOffline turns offline mode on, so the type becomes NFCeOffLine.
            config.IsNotNFCeOffline = false;
            Assert.Equal(EnumTipoEmissao.NFCeOffLine, config.TipoEmissao);

            // Clearing IsNFCeOffline goes back to EmissaoNormal, not to the SVC_AN the
            // configuration started with.
            config.IsNFCeOffline = false;
            Assert.Equal(EnumTipoEmissao.EmissaoNormal, config.TipoEmissao);
        }
    }
}
