/*
 * Serves as the host the slip code calls back, backed by a PostgreSQL schema on the local server.
 * xUnit creates one instance for the QualaRio collection. The constructor creates the schema and
 * its three tables if they are absent, then registers the instance with SetInstancia; Dispose
 * drops the schema with everything in it. Boleto assembles a slip around a given bank, account,
 * company code and postal code. Of the database methods only reading is served
 * (ExecutaQueryComLeitura, and PreencheDataTable on top of it), each call on a new connection; the
 * transaction, write and ExecutaLeitura methods throw NotSupportedException.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using FenvoVex;
using FenvoVex.Componentes.Controles.Endereco;
using Npgsql;
using QualaRio.Banco;
using QualaRio.Boleto;
using QualaRio.Boleto.EspecieDocumento;
using QualaRio.Boleto.TipoCarteira;
using QualaRio.Cliente;
using QualaRio.ContaBancaria;
using QualaRio.DadosEmpresa;
using QualaRio.Padroes.BDPostgreSQL;
using Xunit;

namespace Tests.QualaRio
{
    /// <summary>
    /// Every test class marked [Collection("QualaRio")] receives this same QualaRioTeste through
    /// its constructor, and xUnit does not run those classes in parallel with each other.
    /// </summary>
    [CollectionDefinition("QualaRio")]
    public class QualaRioColecao : ICollectionFixture<QualaRioTeste> { }

    /// <summary>
    /// The host the slip code calls back: the local PostgreSQL with the settings tables (empty) in
    /// schema qualario_teste, first in the search path, a company and a customer.
    /// </summary>
    public sealed class QualaRioTeste : global::QualaRio.ClsQualaRio, IBDPostgreSQL, IDisposable
    {
        /// <summary>
        /// Search Path sends unqualified table names to qualario_teste, so queries the slip code
        /// issues without a schema land on these tables. The password comes from PGPASSWORD when it
        /// is set, otherwise from a fixed default.
        /// </summary>
        private static readonly string Conexao = "Host=localhost;Port=5432;Username=postgres;Database=postgres;Search Path=qualario_teste;Password=" + (Environment.GetEnvironmentVariable("PGPASSWORD") ?? "postgres");

        /// <summary>
        /// A single table registry, handed to every account and slip built here and returned by
        /// GetTabelas.
        /// </summary>
        public readonly ClsTables Tabelas = new ClsTables();

        public QualaRioTeste()
        {
            // IF NOT EXISTS lets construction succeed when the schema is already there. The column
            // order of conta_bancaria matters to the positional INSERT in BoletoTests, and
            // boleto_retorno_item numbers its rows itself through BIGSERIAL.
            Executar(@"CREATE SCHEMA IF NOT EXISTS qualario_teste;
                CREATE TABLE IF NOT EXISTS qualario_teste.conta_bancaria (id_conta_bancaria BIGINT, agencia TEXT, digito_agencia TEXT, conta_corrente TEXT,
                    digito_conta_corrente TEXT, codigo_banco TEXT, codigo_posto TEXT, codigo_transmissao TEXT, codigo_empresa BIGINT, tipo_layout INTEGER);
                CREATE TABLE IF NOT EXISTS qualario_teste.boleto_config (id_boleto_config BIGINT, id_conta_bancaria BIGINT, tipo_cobranca TEXT,
                    codigo_especie_documento TEXT, aceite BOOLEAN, valor_mora_diaria NUMERIC, valor_multa NUMERIC, numero_dias_protestar INTEGER,
                    codigo_tipo_carteira INTEGER, local_arquivo_retorno TEXT, local_arquivo_remessa TEXT, url_internet_bank TEXT, msg_protestar TEXT,
                    numero_convenio INTEGER, variacao_carteira INTEGER, email_enviar_auto BOOLEAN, numero_dias_negativar INTEGER, msg_negativar TEXT,
                    tipo_impressao_boleto INTEGER, ordenacao_boleto INTEGER);
                CREATE TABLE IF NOT EXISTS qualario_teste.boleto_retorno_item (id_boleto_retorno_item BIGSERIAL PRIMARY KEY, codigo_motivo TEXT,
                    codigo_ocorrencia TEXT, data_credito TIMESTAMP, data_ocorrencia TIMESTAMP, finalizado BOOLEAN NOT NULL DEFAULT FALSE, id_boleto BIGINT,
                    valor_abatimento_concedido NUMERIC, valor_desconto_concedido NUMERIC, valor_despesa_de_cobranca NUMERIC, valor_efetivamente_pago NUMERIC,
                    valor_juros_mora NUMERIC, valor_multa NUMERIC, valor_ocorrencia NUMERIC, valor_outras_despesas NUMERIC);");
            // Runs only after the tables exist, so a call that reaches the host through the
            // registered instance finds the schema in place.
            SetInstancia(this);
        }

        public void Dispose()
        {
            // CASCADE also removes the tables and any rows the tests left behind, such as the
            // stored return item.
            Executar("DROP SCHEMA IF EXISTS qualario_teste CASCADE;");
        }

        /// <summary>
        /// Static, so tests can run setup SQL without the fixture instance. Each call opens its own
        /// connection, runs the whole text as one batch of statements and closes the connection
        /// when the using block ends.
        /// </summary>
        public static void Executar(string pSql)
        {
            using (var conexao = new NpgsqlConnection(Conexao))
            {
                conexao.Open();
                new NpgsqlCommand(pSql, conexao).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// A saved slip (id 1) of 150.75 due on 01/03/2025, nosso número year "24", byte 2 and
        /// sequence 123, awaiting registration.
        /// </summary>
        public ClsBoletoFull Boleto(ClsBanco pBanco, string pAgencia, string pConta, string pDigitoConta, long pCodigoEmpresa, string pPosto = "", string pCep = "90010000")
        {
            // The account always has id 1, matching the conta_bancaria row BoletoTests inserts,
            // and takes its slip layout from the bank.
            var conta = new ClsContaBancaria(1, pBanco, pAgencia, "0", pConta, pDigitoConta, pPosto, "", pCodigoEmpresa, pBanco.TipoLayoutBoleto, Tabelas);
            var boleto = new ClsBoleto(1, "NF1234", SituacaoBoleto.AguardandoConfirmacaoEntrada, new DateTime(2025, 2, 10), new DateTime(2025, 3, 1), true, "CLIENTE TESTE", 150.75m);
            // The nosso número parts "24", 2 and 123, the bank's first document species and its
            // first wallet type feed every expected string in the tests. pCep reaches only the
            // customer's address, so a test can vary the postal code alone.
            return new ClsBoletoFull(boleto, "24", 2, 123, new DateTime(2025, 2, 10), DateTime.MinValue, false, 0.5m, 2m, 0m, 0m,
                TipoCobrancaBoleto.Com_Registro, pBanco.EspeciesDocumento[0], false, false, 0, new Cliente(pCep), GetDadosEmpresa(), conta,
                pBanco.TiposCarteira[0], new List<ClsBDPostgreSQLColumn>(), null, "", false, Tabelas, false, 0);
        }

        #region Host

        /// <summary>
        /// Returning itself routes the slip code's database calls to the methods in the region
        /// below.
        /// </summary>
        public override IBDPostgreSQL GetBDPostgreSQL() { return this; }
        public override IDadosEmpresa GetDadosEmpresa() { return new Empresa(); }
        public override void CadastrarDadosEmpresa() { }
        public override ICliente GetCliente(long pId) { return new Cliente(); }
        public override FrmModeloBusca FrmClienteBusca() { return null; }
        public override void VisualizarCliente(ICliente pCliente, IMdi pMDI) { }
        public override List<ClsBDPostgreSQLColumn> ColunasAdicionaisBoleto() { return new List<ClsBDPostgreSQLColumn>(); }
        public override string LocalDiretorioPadraoSaveArquivoPDFBoleto() { return System.IO.Path.GetTempPath(); }
        public override ClsTables GetTabelas() { return Tabelas; }
        public override void OnBoletoBeforeDelete(ClsBoletoFull pBoleto) { }

        #endregion

        #region Banco de dados: cada comando numa conexão nova

        /// <summary>
        /// pPooling is ignored; the connection is returned unopened and the caller opens it.
        /// </summary>
        public NpgsqlConnection GetNewConnection(bool pPooling) { return new NpgsqlConnection(Conexao); }
        public void BeginWork() { throw new NotSupportedException(); }
        public void CommitWork() { throw new NotSupportedException(); }
        public void RollBack() { throw new NotSupportedException(); }
        public void ExecutaQuery(NpgsqlCommand pCommand) { throw new NotSupportedException(); }
        public object ExecutaQueryScalar(NpgsqlCommand pCommand) { throw new NotSupportedException(); }
        public NpgsqlDataReader ExecutaQueryComLeitura(NpgsqlCommand pCommand)
        {
            // A parameter without a value goes as NULL, as the program's ClsBDPostgreSQL sends it.
            foreach (NpgsqlParameter parametro in pCommand.Parameters)
                if (parametro.Value == null) parametro.Value = DBNull.Value;
            pCommand.Connection = GetNewConnection(false);
            pCommand.Connection.Open();
            // CloseConnection ties the connection to the reader: disposing the reader closes the
            // connection opened just above, so the caller must dispose it.
            return pCommand.ExecuteReader(CommandBehavior.CloseConnection);
        }
        public DataTable PreencheDataTable(NpgsqlCommand pCommand, DataTable pDataTable = null)
        {
            // Rows go into the caller's table when one is given, otherwise into a new one; leaving
            // the using block closes the reader and, with it, the connection.
            DataTable tabela = pDataTable ?? new DataTable();
            using (NpgsqlDataReader leitor = ExecutaQueryComLeitura(pCommand))
                tabela.Load(leitor);
            return tabela;
        }
        public void ExecutaLeitura(NpgsqlCommand pCommand, Action<NpgsqlDataReader> pAction, bool pAbrirFecharConexao = false) { throw new NotSupportedException(); }

        #endregion

        private sealed class Cidade : ICidade
        {
            public string DescricaoCidade => "Porto Alegre";
            public string DescricaoPais => "Brasil";
            public string SiglaEstado => "RS";
            public int CodigoCidade => 4314902;
            public int CodigoEstado => 43;
            public int CodigoPais => 1058;
            public int Populacao => 0;
            public bool IsExterior => false;
            public long GetId() { return 1; }
            public ICidade Clone() { return this; }
        }

        private sealed class Cliente : ICliente
        {
            private readonly string _cep;
            /// <summary>
            /// The postal code is kept as given, mask included; Cnab400CaixaCepComMascara passes
            /// one with a hyphen.
            /// </summary>
            public Cliente(string pCep = "90010000") { _cep = pCep; }
            public string Codigo => "77";
            public string CpfCnpj => "123.456.789-09";
            public string Nome => "José da Silva";
            public string RgIe => "";
            /// <summary>
            /// Builds a new address on every read, always with the stored postal code.
            /// </summary>
            public ClsEndereco Endereco => new ClsEndereco("Rua A", "10", "", "Centro", new Cidade(), _cep, "", "", "");
            public long GetId() { return 77; }
            public TipoPessoa TipoPessoa => TipoPessoa.Fisica;
            /// <summary>
            /// Returns CpfCnpj with its mask; the remittance test expects only its digits in the
            /// detail line.
            /// </summary>
            public string CpfCnpjFormatado => CpfCnpj;
        }

        /// <summary>
        /// The issuing company. Its RazaoSocial reaches the remittance header uppercased and
        /// without its accent, and its GetCidade returns the Cidade property.
        /// </summary>
        private sealed class Empresa : IDadosEmpresa
        {
            public string RazaoSocial => "Comércio Exemplo Ltda";
            public string NomeFantasia => "Exemplo";
            public string CNPJ => "12345678000195";
            public string InscEstadual => "";
            public string InscMunicipal => "";
            public string CNAE => "";
            public TipoTributacao TipoTributacao => TipoTributacao.SIMPLES;
            public string Bairro => "Centro";
            public string Logradouro => "Rua B";
            public string Numero => "1";
            public string Complemento => "";
            public string CEP => "90010000";
            public string Fone => "";
            public string Email => "";
            public string Site => "";
            public Image Logo => null;
            public ICidade Cidade => new Cidade();
            public string SmtpServer => "";
            public int SmtpPort => 0;
            public string SmtpUser => "";
            public string SmtpPassword => "";
            public long GetId() { return 1; }
            public ICidade GetCidade() { return Cidade; }
        }
    }
}
