/*
 * Tests of the fiscal printer framework, run with xUnit. They cover picking a driver from the
 * brand enum, keeping keys when a driver's ini file is rewritten, finding the brand from a
 * serial-number prefix, matching report names, formatting money and text, splitting text into
 * chunks for the printer, and the per-row record hash. Tests that touch a driver's ini file write
 * it beside the framework assembly, because that is the folder the drivers use. The last two tests
 * need a local PostgreSQL reached over TCP as user postgres.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using ImpressoraFiscalFramework;
using ImpressoraFiscalFramework.Bematech;
using ImpressoraFiscalFramework.ECF;
using ImpressoraFiscalFramework.Elgin;
using ImpressoraFiscalFramework.Exceptions;
using ImpressoraFiscalFramework.Hash;
using ImpressoraFiscalFramework.ImprimirTexto;
using Npgsql;
using Xunit;

namespace Tests.ImpressoraFiscal
{
    public class ImpressoraFiscalFrameworkTests
    {
        /// <summary>
        /// This runs once for each listed EnumImpressoraFiscal value. Each driver returned by Get
        /// must report the same value in Impressora, which shows that Get chooses the driver from
        /// the enum.
        /// </summary>
        [Theory]
        [InlineData(EnumImpressoraFiscal.Bematech)]
        [InlineData(EnumImpressoraFiscal.Daruma)]
        [InlineData(EnumImpressoraFiscal.Elgin)]
        [InlineData(EnumImpressoraFiscal.Epson)]
        [InlineData(EnumImpressoraFiscal.Urano)]
        public void Get_EscolheODriverDaMarca(EnumImpressoraFiscal pMarca)
        {
            // The Bematech driver reads its BemaFI ini beside the assembly when it is created.
            string pasta = Path.GetDirectoryName(typeof(ClsImpressoraFiscalFramework).Assembly.Location);
            // The file name follows the process bitness (64 or 32). The test only needs the file
            // to exist, so it writes it empty.
            File.WriteAllText(pasta + (Environment.Is64BitProcess ? "\\BemaFI64.ini" : "\\BemaFI32.ini"), "");

            // The other arguments are the same as in the later Get call, so only the brand changes
            // between cases.
            ClsImpressoraFiscalFramework ecf = ClsImpressoraFiscalFramework.Get(pMarca, true, EnumOpcaoCorteECF.CorteParcial, false, false, false, false);

            Assert.Equal(pMarca, ecf.Impressora);
        }

        /// <summary>
        /// A driver's settings file without one of the keys (an older file): setting that key
        /// leaves the other keys as they were.
        /// </summary>
        [Fact]
        public void ConfigSemAChave_AsOutrasChavesFicamComoEstavam()
        {
            // This is the folder the first test writes to.
            string pasta = Path.GetDirectoryName(typeof(ClsImpressoraFiscalFramework).Assembly.Location);
            string elgin = pasta + "\\Elgin.ini";
            string bematech = pasta + (Environment.Is64BitProcess ? "\\BemaFI64.ini" : "\\BemaFI32.ini");
            // Each file is seeded with only some keys, as an older file would be. The Elgin file
            // has no TimeOutRedZ key before the setter runs.
            File.WriteAllText(elgin, "Porta=COM1\r\nBAUD=9600\r\n");
            File.WriteAllText(bematech, "Porta=COM1\r\nProtocoloUnico=0\r\n");
            try
            {
                // A throwaway instance does the write and a fresh instance reads the file back, so
                // the asserts check what is on disk rather than what is cached in memory.
                new ClsImpressoraFiscalElginConfig().TimeOutRedZ = 30;
                ClsImpressoraFiscalElginConfig configElgin = new ClsImpressoraFiscalElginConfig();
                Assert.Equal("COM1", configElgin.Porta);
                // Velocidade comes from the BAUD key seeded above, so 9600 proves that key
                // survived the rewrite.
                Assert.Equal("9600", configElgin.Velocidade);
                Assert.Equal(30, configElgin.TimeOutRedZ);

                // Record.Exception swallows anything the setter throws. The test only requires
                // that the file text, line endings included, comes out unchanged.
                Record.Exception(() => new ClsImpressoraFiscalBematechConfig().StatusFuncao = true);
                Assert.Equal("Porta=COM1\r\nProtocoloUnico=0\r\n", File.ReadAllText(bematech));
            }
            finally
            {
                // Cleanup deletes the Elgin file and puts the other file back to the empty content
                // the first test writes, so the order the tests run in does not matter.
                File.Delete(elgin);
                File.WriteAllText(bematech, "");
            }
        }

        [Fact]
        public void GetMarcaByNumSerie_PeloPrefixoDoNumeroDeSerie()
        {
            // Two known prefixes map to their enum values. A prefix that matches neither throws
            // ExcImpressoraFiscalFramework instead of falling back to a default.
            Assert.Equal(EnumImpressoraFiscal.Daruma, ClsImpressoraFiscalFramework.GetMarcaByNumSerie("DR0712BR000000012345"));
            Assert.Equal(EnumImpressoraFiscal.Elgin, ClsImpressoraFiscalFramework.GetMarcaByNumSerie("ZPA1234567"));
            Assert.Throws<ExcImpressoraFiscalFramework>(() => ClsImpressoraFiscalFramework.GetMarcaByNumSerie("XX123"));
        }

        [Fact]
        public void VerificarRelatorioGerencial_ReconheceONomeProgramadoNaImpressora()
        {
            ClsImpressoraFiscalFramework ecf = ClsImpressoraFiscalFramework.Get(EnumImpressoraFiscal.Daruma, true, EnumOpcaoCorteECF.CorteParcial, false, false, false, false);

            // A programmed name with extra spaces and a different accent still counts as the Carne
            // report.
            Assert.True(ecf.VerificarRelatorioGerencial(EnumRelatorioGerencial.Carne, " Carnê "));
            // One name can satisfy several report kinds (Fechamento and Geral here), while "Geral"
            // is not accepted for Recibo.
            Assert.True(ecf.VerificarRelatorioGerencial(EnumRelatorioGerencial.Fechamento, "gerencial x"));
            Assert.True(ecf.VerificarRelatorioGerencial(EnumRelatorioGerencial.Geral, "gerencial x"));
            Assert.False(ecf.VerificarRelatorioGerencial(EnumRelatorioGerencial.Recibo, "Geral"));
            Assert.True(ecf.VerificarRelatorioGerencial(EnumRelatorioGerencial.ExpedicaoMercadoria, "ExpedicaoMercadoria"));
        }

        [Fact]
        public void DecimalToString_DuasCasasArredondandoParaOPar()
        {
            CultureInfo cultura = Thread.CurrentThread.CurrentCulture;
            // The expected strings use '.' as the decimal separator, so the culture is pinned to
            // invariant and restored in finally.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                // Values are rounded to two places, with midpoints going to the even neighbour:
                // 1.005 goes down to 1.00 and 1.015 goes up to 1.02. 12.5 is padded to 12.50.
                Assert.Equal("1.00", ClsImpressoraFiscalFramework.DecimalToString(1.005m));
                Assert.Equal("1.02", ClsImpressoraFiscalFramework.DecimalToString(1.015m));
                Assert.Equal("12.50", ClsImpressoraFiscalFramework.DecimalToString(12.5m));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = cultura;
            }
        }

        [Fact]
        public void FormatarTexto_QuebraNasColunasJuntaLinhasVaziasECortaOExcesso()
        {
            // The expected text shows at most 3 lines of at most 5 columns. "abcdefg" wraps into
            // "abcde" and "fg", the blank line is dropped, "hi" is the third line and "jk" is cut
            // off.
            string texto = ClsImpressoraFiscalFramework.FormatarTexto("abcdefg\n\nhi\njk", 3, 5);

            // Output lines are joined with Environment.NewLine even though the input used a bare
            // "\n".
            Assert.Equal("abcde" + Environment.NewLine + "fg" + Environment.NewLine + "hi", texto);
        }

        [Fact]
        public void ImprimirTextoTamanhoMaximo_EnviaPedacosCortadosNaUltimaQuebraDeLinha()
        {
            List<string> enviados = new List<string>();
            // The list's Add method receives every chunk in order. 10 is the largest chunk
            // allowed.
            ClsImprimirTexto imprimir = new ClsImprimirTextoTamanhoMaximo(enviados.Add, 10);

            imprimir.ImprimirTexto("abc\ndefghijklmnop");

            // The first 10 characters, "abc\ndefghi", contain a line break, so the chunk ends
            // right after it. The remaining "defghijklmnop" has no break in its first 10
            // characters, so it is cut hard at "defghijklm", leaving "nop".
            Assert.Equal(new[] { "abc\n", "defghijklm", "nop" }, enviados);
        }

        /// <summary>
        /// A minimal IHash record for row id_ecf = 1 of table ecf. The flag passed to ClsHash says
        /// whether the record's hash is valid.
        /// </summary>
        private class RegistroComHash : IHash
        {
            private readonly ClsHash _hash;

            public RegistroComHash(bool pValido) { _hash = new ClsHash(this, pValido); }

            public string GetNomeTabela() { return "ecf"; }
            public string GetNomeColunaId() { return "id_ecf"; }
            public object GetValorColunaId() { return 1L; }
            public ClsHash GetHash() { return _hash; }
        }

        [Fact]
        public void Hash_InvalidoNuncaERecalculado()
        {
            RegistroComHash adulterado = new RegistroComHash(false);

            // The controller skips it without touching the database (no connection is given)...
            new ClsHashController(null, new List<IHash> { adulterado }).Update(null);

            // ...and the hash itself refuses to be refreshed.
            Assert.Throws<ExcImpressoraFiscalFramework>(() => adulterado.GetHash().Update(null));
            // One invalid record among valid ones makes the whole controller invalid.
            Assert.False(new ClsHashController(null, new List<IHash> { new RegistroComHash(true), adulterado }).Valido);
        }

        /// <summary>
        /// On a scratch database of the local PostgreSQL (postgres over TCP, password PGPASSWORD
        /// or "postgres"), dropped at the end.
        /// </summary>
        [Fact]
        public void Hash_GravaOMd5DosValoresDaLinhaSemOProprioHash()
        {
            string senha = Environment.GetEnvironmentVariable("PGPASSWORD") ?? "postgres";
            // A random suffix taken from a GUID gives each run its own database, so leftover or
            // parallel runs do not collide.
            string banco = "ifw_teste_" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // Pooling=false makes Dispose really close the session. DROP DATABASE needs this,
            // because PostgreSQL will not drop a database that still has connections.
            Func<string, string> conexao = pBanco => "Host=localhost;Port=5432;Username=postgres;Pooling=false;Password=" + senha + ";Database=" + pBanco;

            using (NpgsqlConnection postgres = new NpgsqlConnection(conexao("postgres")))
            {
                postgres.Open();
                new NpgsqlCommand("CREATE DATABASE " + banco, postgres).ExecuteNonQuery();
                try
                {
                    using (NpgsqlConnection connection = new NpgsqlConnection(conexao(banco)))
                    {
                        connection.Open();
                        // Row 1 holds a stale hash and row 2 holds none. Only row 1 is registered
                        // with the controller below.
                        new NpgsqlCommand(@"CREATE EXTENSION hstore;
                            CREATE TABLE ecf(id_ecf bigint PRIMARY KEY, modelo text, hash text);
                            INSERT INTO ecf VALUES (1, 'FS700', 'antigo'), (2, 'MP-4200', NULL);", connection).ExecuteNonQuery();

                        new ClsHashController(null, new List<IHash> { new RegistroComHash(true) }).Update(connection);

                        // hstore lists the values by key ("id_ecf" before "modelo"): {1,FS700}.
                        string esperado = BitConverter.ToString(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes("{1,FS700}"))).Replace("-", "").ToLower();
                        // The expected value is the lowercase hex MD5 of the row's values without
                        // the hash column, so the stale 'antigo' plays no part in it.
                        Assert.Equal(esperado, new NpgsqlCommand("SELECT hash FROM ecf WHERE id_ecf = 1", connection).ExecuteScalar());
                        // Row 2 was not registered, so its hash stays NULL, which reads back as
                        // DBNull.Value.
                        Assert.Equal(DBNull.Value, new NpgsqlCommand("SELECT hash FROM ecf WHERE id_ecf = 2", connection).ExecuteScalar());
                    }
                }
                finally
                {
                    // The drop sits in finally so it runs even when an assertion fails. The inner
                    // connection has already been disposed by then.
                    new NpgsqlCommand("DROP DATABASE " + banco, postgres).ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// A payment method that cannot be saved (no ecf_forma_pagamento table in database postgres):
        /// the error reaches the printer's activation.
        /// </summary>
        [Fact]
        public void SalvarFormasPagamento_ErroChegaAoChamador()
        {
            // The test uses the built-in postgres database, which has no payment-method table.
            using (NpgsqlConnection connection = new NpgsqlConnection("Host=localhost;Port=5432;Username=postgres;Pooling=false;Database=postgres;Password=" + (Environment.GetEnvironmentVariable("PGPASSWORD") ?? "postgres")))
            {
                connection.Open();
                ClsECF ecf = new ClsECF(1, "BE0001", "", "ECF-IF", "BEMATECH", "MP-4000", null, "01", DateTime.Today, TimeSpan.Zero, 1, null, "", 1, 1, true, false);
                ecf.FormasPagamento.Add(new ClsECFFormaPagamento(0, ecf, "Dinheiro", 1));

                // ThrowsAny also accepts subclasses of PostgresException. The test only checks
                // that the database error reaches the caller.
                Assert.ThrowsAny<PostgresException>(() => ecf.SalvarFormasPagamento(connection));
            }
        }
    }
}
