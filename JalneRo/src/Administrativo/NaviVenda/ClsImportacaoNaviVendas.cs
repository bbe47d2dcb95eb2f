/*
 * Copies a Navi SQLite backup into the PostgreSQL database: company data, fiscal, NFC-e and
 * financial settings, then catalog, clients, sales and cash records. ImportarDadosEmpresa opens
 * the file once and passes that connection to every step, running them in a fixed sequence inside
 * a single callback given to ExecutaTransacao. Triggers are disabled and temporary columns created
 * before any step runs, and triggers are re-enabled in a finally block. Each step checks for a
 * pending cancellation through ClsAndamentoThread and reports progress through the optional notify
 * callback. VersaoSqliteNaviVendas is read from the backup before the steps, so later steps can
 * consult it.
 */
using Npgsql;
using JalneRo.Cadastros.Produto;
using JalneRo.Padroes.Extensions;
using BrightIdeasSoftware;
using FenvoVex;
using FenvoVex.Extensions;
using FenvoVex.Mensagem;
using FenvoVex.ThreadManagement.AndamentoThread;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Data.SQLite;
using System.Data.Common;

namespace JalneRo.Administrativo.NaviVenda
{
    public partial class ClsImportacaoNaviVendas
    {
        /// <summary>
        /// Quantidade de registros por insert no DB Link.
        /// </summary>
        private const int maxInserts = 1000;

        /// <summary>
        /// Versão mínima do Navi que irá aceitar a importação de vendas com devoluções.
        /// </summary>
        private const int versaoMinimaNaviComDevolucao = 130;

        /// <summary>
        /// A versão do BD Sqlite do Navi de Vendas.
        /// </summary>
        public int VersaoSqliteNaviVendas { get; set; }

        /// <summary>
        /// Inicia a importação dos dados.
        /// </summary>
        /// <param name="pathBkp">O caminho de todos os dados do navi.</param>
        /// <param name="notify">O callback que notifica o que está sendo carregado.</param>
        public void ImportarDados(string pathBkp, Action<string> notify = null)
        {
            // A blank or whitespace-only path is rejected here, before any connection exists, with
            // ArgumentNullException even though the argument is not null.
            if (string.IsNullOrWhiteSpace(pathBkp)) throw new ArgumentNullException(nameof(pathBkp));

            // Checked before the backup is opened, so a cancellation already requested is seen
            // before either database is touched.
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();

            // New=False opens the backup as an existing SQLite 3 file. The using disposes the
            // connection only after the whole transaction callback has returned.
            using (var naviConnection = new SQLiteConnection("Data Source=" + pathBkp + ";Version=3;New=False;Compress=True;"))
            {
                // Opened outside the PostgreSQL transaction; this single connection is shared by
                // every import step below.
                naviConnection.Open();
                // All PostgreSQL writes happen inside this callback. The b argument is not used;
                // the steps reach the database through GetInstancia directly.
                Padroes.ClsBDPostgreSQL
                    .GetInstancia()
                    .ExecutaTransacao(b =>
                    {
                        // The finally guarantees triggers are restored whether the steps finish,
                        // fail or stop on cancellation.
                        try
                        {
                            // Triggers are switched off and the temporary columns created before
                            // any step writes data.
                            DesabilitaTriggers();
                            CriaColunasTemporariasNavi();
                            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                            // Stored on the instance before the first import step, so every later
                            // step sees the backup's version.
                            VersaoSqliteNaviVendas = ObtemVersaoBancoNaviVendas(naviConnection);

                            // Steps run strictly in this sequence; an exception in any of them
                            // skips all later ones and propagates out of the transaction callback
                            // after the finally runs.
                            ImportarDadosEmpresa(naviConnection, notify);
                            ImportarConfigFiscal(naviConnection, notify);
                            ImportarConfigNFe(naviConnection, notify);
                            ImportarConfigFinanceira(naviConnection, notify);
                            // Runs after the company and configuration updates and before the
                            // catalog is imported.
                            RemoverLicenca();
                            CriarCadastrosDeUsoInterno(notify);
                            ImportarGrupos(naviConnection, notify);
                            ImportarSubgrupos(naviConnection, notify);
                            ImportarComplementos(naviConnection, notify);
                            ImportarItensComplementos(naviConnection, notify);
                            ImportarUnidades(naviConnection, notify);
                            ImportarProdutos(naviConnection, notify);
                            ImportarFotosProduto(naviConnection, notify);
                            ImportarCodigosBarrasProdutos(naviConnection, notify);
                            ImportarPrecosPorPlataformaProduto(naviConnection, notify);
                            AtualizaSetorEstoqueProdutos(notify);
                            ImportarTaxas(naviConnection, notify);
                            ImportarClientes(naviConnection, notify);
                            ImportarClienteEndereco(naviConnection, notify);
                            ImportarVendas(naviConnection, notify);
                            ImportarItensVendas(naviConnection, notify);
                            ImportarItensDevolvidos(naviConnection, notify);
                            ImportarTaxasVendas(naviConnection, notify);
                            ImportarFormasPagamentoVendas(naviConnection, notify);
                            ImportarContasPagarReceberAvulsas(naviConnection, notify);
                            ImportarRecebimentosVendas(naviConnection, notify);
                            ImportarSangrias(naviConnection, notify);
                            ImportarSuprimento(naviConnection, notify);
                            ImportarFechamentoCaixa(naviConnection, notify);
                        }
                        finally
                        {
                            // Runs on both success and failure, so the database is never left with
                            // triggers disabled by this method.
                            HabilitaTriggers();
                        }
                    }, null);
            }
        }

        /// <summary>
        /// Importa os dados da empresa.
        /// </summary>
        private void ImportarDadosEmpresa(SQLiteConnection naviConnection, Action<string> notify = null)
        {
            // Each step checks for cancellation on entry, again after the query runs and again
            // after each row is written.
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
            notify?.Invoke($"Importando dados da empresa");

            // The LEFT JOIN keeps the company row even when it has no city; codigo_cidade is then
            // null and handled below.
            var cmd = new SQLiteCommand("SELECT * FROM dados_empresa LEFT JOIN cidade using(id_cidade);", naviConnection);

            var reader = cmd.ExecuteReader();
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
            // Each source row issues the same UPDATE with no WHERE clause, so every row of the
            // target table is overwritten and, with several source rows, the last one's values
            // remain.
            while (reader.Read())
            {
                // Alguns clientes não me enviaram a cidade da empresa.  :(
                string codCidade = null;
                // A null city code makes the user choose one, because the target needs a city.
                if (reader.IsDBNull(reader.GetOrdinal("codigo_cidade")))
                {
                    // Answering No skips the search dialog and leaves codCidade null, which leads
                    // to the exception below.
                    if (FrmMensagem.ShowMsgSimNao("A cidade da empresa não foi informada no aplicativo Navi.\nDeseja informar agora?\n\n - Caso não informe, a importação será cancelada.", "Atenção", pIcone: EnumMensagemIcon.Info))
                    {
                        var frm = new Cadastros.Cidade.FrmCidadeBusca();

                        // The code is set only when the user confirms in the search form; closing
                        // the dialog without confirming leaves codCidade null.
                        frm.btnConfirmarClick_User += (s1, e1) =>
                        {
                            codCidade = ((Cadastros.Cidade.ClsCidade)s1).CodCidade.ToString();
                        };

                        frm.ShowDialog();
                    }

                    // Thrown inside the transaction callback, so the whole import stops here when
                    // no city was chosen.
                    if (codCidade is null) throw new Exception("Operação cancelada pelo usuário.\n A cidade da empresa não foi informada.");
                }
                else
                    codCidade = reader.GetInt64(reader.GetOrdinal("codigo_cidade")).ToString();

                // The logo is passed as the raw column value, including DBNull when empty.
                object logo = reader["logo_empresa"];
                // A null street becomes an empty string, while a null complement stays null; the
                // truncation below handles both forms.
                string logradouro = reader.IsDBNull(reader.GetOrdinal("logradouro")) ? "" : reader.GetString(reader.GetOrdinal("logradouro"));
                string complemento = reader.IsDBNull(reader.GetOrdinal("complemento")) ? null : reader.GetString(reader.GetOrdinal("complemento"));

                // No POSTGRES esses campos são varchar(60), no navi eu não sei se são apenas varchar.
                logradouro = logradouro.Length > 60 ? logradouro.Substring(0, 60) : logradouro;
                // Example: a 75-character complement keeps its first 60 characters; a null
                // complement skips the length check and stays null.
                complemento = complemento != null && complemento.Length > 60 ? complemento.Substring(0, 60) : complemento;

                // Without a WHERE clause the statement applies to every company row. It also sets
                // id_cliente_licenca to null.
                var parameters = new NpgsqlCommand(@"
                        UPDATE dados_empresa SET
                            razao_social = @razao_social,
                            nome_fantasia = @nome_fantasia,
                            cnpj = @cnpj,
                            insc_est = @insc_est,
                            nome_contato = @nome_contato,
                            fone = @fone,
                            logradouro = @logradouro,
                            numero = @numero,
                            cep = @cep,
                            complemento = @complemento,
                            bairro = @bairro,
                            id_cidade = (SELECT id_cidade FROM cidade WHERE cod_cidade = @codigo_cidade),
                            email = @email,
                            logo = @logo,
                            -- Atualizamos para null para não deixar a licença do banco padrão que é usado para testes unitários.
                            id_cliente_licenca = null;
                        ");

                // Null source columns map to either an empty string or null, depending on the
                // column, as each ternary below shows.
                parameters.Parameters.AddWithValue("@razao_social",     reader.IsDBNull(reader.GetOrdinal("razao_social"))      ? ""   : reader.GetString(reader.GetOrdinal("razao_social")));
                parameters.Parameters.AddWithValue("@nome_fantasia",     reader.IsDBNull(reader.GetOrdinal("nome"))              ? ""   : reader.GetString(reader.GetOrdinal("nome")));
                parameters.Parameters.AddWithValue("@cnpj",              reader.IsDBNull(reader.GetOrdinal("cpf_cnpj"))          ? null : reader.GetString(reader.GetOrdinal("cpf_cnpj")));
                parameters.Parameters.AddWithValue("@insc_est",          reader.IsDBNull(reader.GetOrdinal("inscricao_estadual"))? null : reader.GetString(reader.GetOrdinal("inscricao_estadual")));
                parameters.Parameters.AddWithValue("@nome_contato",      reader.IsDBNull(reader.GetOrdinal("contato"))           ? null : reader.GetString(reader.GetOrdinal("contato")));
                parameters.Parameters.AddWithValue("@fone",              reader.IsDBNull(reader.GetOrdinal("fone"))              ? ""   : reader.GetString(reader.GetOrdinal("fone")));
                parameters.Parameters.AddWithValue("@logradouro",        logradouro);
                parameters.Parameters.AddWithValue("@numero",            reader.IsDBNull(reader.GetOrdinal("numero"))            ? null : reader.GetString(reader.GetOrdinal("numero")));
                // The IsDBNull test runs first, so GetString is never called on a null cep. A null
                // or empty cep is stored as null; any other value goes through ExtrairNumeros.
                parameters.Parameters.AddWithValue("@cep",               reader.IsDBNull(reader.GetOrdinal("cep")) || string.IsNullOrEmpty(reader.GetString(reader.GetOrdinal("cep"))) ? null : reader.GetString(reader.GetOrdinal("cep")).ExtrairNumeros());
                parameters.Parameters.AddWithValue("@complemento",       complemento);
                parameters.Parameters.AddWithValue("@bairro",            reader.IsDBNull(reader.GetOrdinal("bairro"))            ? ""   : reader.GetString(reader.GetOrdinal("bairro")));
                // The city code is converted back to a number for the subselect. If no cidade row
                // has that cod_cidade, the scalar subquery yields null and id_cidade becomes null.
                parameters.Parameters.AddWithValue("@codigo_cidade",     Convert.ToInt64(codCidade));
                parameters.Parameters.AddWithValue("@email",             reader.IsDBNull(reader.GetOrdinal("email"))             ? null : reader.GetString(reader.GetOrdinal("email")));
                parameters.Parameters.AddWithValue("@logo",              logo);

                Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQuery(parameters);

                ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
            }
        }

        /// <summary>
        /// Importa a configuração fiscal.
        /// </summary>
        private void ImportarConfigFiscal(SQLiteConnection naviConnection, Action<string> notify = null)
        {
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
            notify?.Invoke($"Importando configuração fiscal");

            var cmd = new SQLiteCommand("SELECT * FROM config_fiscal;", naviConnection);

            var reader = cmd.ExecuteReader();
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
            while (reader.Read())
            {
                // Every config_fiscal row in the backup updates the same Saida configuration, so
                // with several rows the last one wins.
                var id                  = reader.GetString(reader.GetOrdinal("id_config_fiscal"));
                var cst                 = reader.IsDBNull(reader.GetOrdinal("cst_icms")) ? null : reader.GetString(reader.GetOrdinal("cst_icms"));
                // Null reduction and rate values become 0 rather than null.
                var percRedBc           = reader.IsDBNull(reader.GetOrdinal("p_red_bc_efet_icms")) ? 0 : reader.GetDecimal(reader.GetOrdinal("p_red_bc_efet_icms"));
                var percAliq            = reader.IsDBNull(reader.GetOrdinal("p_aliq_efet_icms")) ? 0 : reader.GetDecimal(reader.GetOrdinal("p_aliq_efet_icms"));
                var cstPisCofins        = reader.IsDBNull(reader.GetOrdinal("cst_pis_cofins")) ? null : reader.GetString(reader.GetOrdinal("cst_pis_cofins"));
                // The target row is always the Saida configuration type, whatever the source row
                // holds.
                int tipoConfigGeral     = (int)Parametrizacoes.ConfigFiscal.EnumTipoConfigFiscal.Saida;
                // The PIS and COFINS rates are written as zero; only their CST comes from the
                // backup.
                decimal pis             = 0,
                        cofins          = 0;

                var command = new NpgsqlCommand(@"
                    UPDATE config_fiscal SET
                        sit_trib_icms_simples = @sit_trib_icms_simples,
                        perc_red_bc_st_icms = @perc_red_bc_st_icms,
                        aliquota_st_icms = @aliquota_st_icms,

                        sit_trib_pis = @sit_trib_pis,
                        aliquota_pis = @aliquota_pis,

                        sit_trib_cofins = @sit_trib_cofins,
                        aliquota_cofins = @aliquota_cofins
                    WHERE 
                        tipo_config = @tipo_config;
                ");

                command.Parameters.AddWithValue("@tipo_config",             tipoConfigGeral);

                command.Parameters.AddWithValue("@sit_trib_icms_simples",   cst);
                command.Parameters.AddWithValue("@aliquota_st_icms",        percAliq);
                command.Parameters.AddWithValue("@perc_red_bc_st_icms",     percRedBc);

                // The backup has a single CST for both taxes, so the same value is written to
                // sit_trib_pis and sit_trib_cofins.
                command.Parameters.AddWithValue("@sit_trib_pis",            cstPisCofins);
                command.Parameters.AddWithValue("@aliquota_pis",            pis);

                command.Parameters.AddWithValue("@sit_trib_cofins",         cstPisCofins);
                command.Parameters.AddWithValue("@aliquota_cofins",         cofins);

                Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQuery(command);

                ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
            }
        }

        /// <summary>
        /// Importa a configuração da NFC-e do Navi.
        /// </summary>
        private void ImportarConfigNFe(SQLiteConnection naviConnection, Action<string> notify = null)
        {
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
            notify?.Invoke($"Importando configuração da NFC-e");

            var cmd = new SQLiteCommand("SELECT * FROM config_nfe;", naviConnection);

            var reader = cmd.ExecuteReader();
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
            while (reader.Read())
            {
                long? idCsc                 = reader.IsDBNull(reader.GetOrdinal("id_csc")) ? (long?)null : reader.GetInt64(reader.GetOrdinal("id_csc"));
                var csc                     = reader.IsDBNull(reader.GetOrdinal("csc")) ? null : reader.GetString(reader.GetOrdinal("csc"));
                var motivoCancelamento      = reader.IsDBNull(reader.GetOrdinal("motivo_cancelamento_nfce")) ? null : reader.GetString(reader.GetOrdinal("motivo_cancelamento_nfce"));
                int? tipoEmissao            = reader.IsDBNull(reader.GetOrdinal("tipo_emissao_nfce")) ? (int?)null : reader.GetInt32(reader.GetOrdinal("tipo_emissao_nfce"));
                var justifContingencia      = reader.IsDBNull(reader.GetOrdinal("justificativa_contingencia_nfce")) ? null : reader.GetString(reader.GetOrdinal("justificativa_contingencia_nfce"));
                int? serie                  = reader.IsDBNull(reader.GetOrdinal("serie_nfce")) ? (int?)null : reader.GetInt32(reader.GetOrdinal("serie_nfce"));
                // A missing last number counts as 0, so numbering restarts at 1. Example: a last
                // number of 41 gives a next number of 42.
                int ultimoNumero            = reader.IsDBNull(reader.GetOrdinal("ultimo_numero_ncfe")) ? 0 : reader.GetInt32(reader.GetOrdinal("ultimo_numero_ncfe"));
                DateTime? dhEntradaContig   = reader.IsDBNull(reader.GetOrdinal("data_hora_entrada_em_contingencia")) ? (DateTime?)null : reader.GetDateTime(reader.GetOrdinal("data_hora_entrada_em_contingencia"));
                int proximoNumero           = ultimoNumero + 1;
                var cnpjCpfAutorizado       = reader.IsDBNull(reader.GetOrdinal("cnpj_cpf_autorizado_obter_xml")) ? null : reader.GetString(reader.GetOrdinal("cnpj_cpf_autorizado_obter_xml"));
                // Numbering rows inserted below always use the NFC-e model.
                int modelo                  = (int)GarriLor.NotaFiscal.EnumModeloNF.NFCe;

                // The same command object is reused for up to three statements. Parameters are
                // only added, never cleared, so later statements carry the earlier parameters too.
                var command = new NpgsqlCommand();

                command.Parameters.AddWithValue("@id_csc",                      idCsc);
                command.Parameters.AddWithValue("@csc",                         csc);
                command.Parameters.AddWithValue("@motivo_cancelamento_nfce",    motivoCancelamento);
                command.Parameters.AddWithValue("@justificativa_contingencia_nfce", justifContingencia);

                // No WHERE clause, so every nfe_config row gets these values.
                command.CommandText = @"
                    UPDATE nfe_config SET
                        id_csc = @id_csc,
                        csc = @csc,
                        motivo_cancelamento_nfce = @motivo_cancelamento_nfce,
                        justificativa_contingencia_nfce = @justificativa_contingencia_nfce;";


                Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQuery(command);
                ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();

                // A numbering row is inserted only when the backup has a series. That series is
                // also saved as the local NFC-e series in the application configuration.
                if (serie is not null)
                {
                    command.CommandText = @"
                        INSERT INTO nfe_numeracao (
                            numero, 
                            serie, 
                            modelo
                        ) VALUES (
                            @proximo_numero, 
                            @serie_nfce, 
                            @modelo
                        );";

                    command.Parameters.AddWithValue("@serie_nfce", serie);
                    command.Parameters.AddWithValue("@proximo_numero", proximoNumero);
                    command.Parameters.AddWithValue("@modelo", modelo);

                    Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQuery(command);
                    // Apply passes the series value to the lambda, which sets NFCeSerie and then
                    // calls Save so the setting is stored.
                    serie?.Apply(it =>
                    {
                        Padroes.ClsConfig.GetConfigInk().NFCeSerie = it;
                        Padroes.ClsConfig.GetConfigInk().Save();
                    });

                    ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                }

                // Skipped when the authorized document is null, empty or whitespace.
                if (cnpjCpfAutorizado.NotIsNullOrWhiteSpace())
                {
                    var cnpjCpfAutorizadoLimpo = cnpjCpfAutorizado.RemoverMascaraCpfCnpj();
                    // After the mask is removed, a length of exactly 11 selects the cpf column;
                    // any other length, such as 14, selects the cnpj column.
                    var cpf = cnpjCpfAutorizadoLimpo.Count() == 11;

                    // Only the column name is interpolated, and it is one of two fixed literals;
                    // the value itself is passed as a parameter.
                    command.CommandText = $@"UPDATE dados_empresa_contabilista SET {(cpf ? "cpf" : "cnpj")} = @cnpj_cpf_autorizado_obter_xml;";
                    command.Parameters.AddWithValue("@cnpj_cpf_autorizado_obter_xml", cnpjCpfAutorizadoLimpo);

                    Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQuery(command);
                    ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                }
            }
        }

        /// <summary>
        /// Importa a configuração dos cálculos dos juros.
        /// </summary>
        private void ImportarConfigFinanceira(SQLiteConnection naviConnection, Action<string> notify = null)
        {
            // The whole step is skipped, with no progress message, when the backup has no
            // financeiro_config table.
            if (TableExists(naviConnection, "financeiro_config"))
            {
                ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                notify?.Invoke($"Importando configuração financeira");

                var cmd = new SQLiteCommand("SELECT * FROM financeiro_config;", naviConnection);
                var reader = cmd.ExecuteReader();
                ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                while (reader.Read())
                {
                    // Get returns the given default when the column value is missing, so absent
                    // rates become 0.
                    var jurosPercentual = reader.Get("juros_percentual", 0m);
                    var multaPercentual = reader.Get("multa_percentual", 0m);
                    var carencia = reader.Get("carencia", 0);
                    // A tipo_juros of 0, or a missing one, becomes true; any other value becomes
                    // false. The boolean is stored in juros_simples_ou_composto.
                    var isSimples = reader.Get("tipo_juros", 0) == 0;

                    // No WHERE clause, so each source row overwrites every config_juros row.
                    var command = new NpgsqlCommand(@"
                    UPDATE config_juros SET
                        juros = @juros,
                        dias_carencia = @dias_carencia,
                        multa = @multa,
                        juros_simples_ou_composto = @juros_simples_ou_composto;
                ");

                    command.Parameters.AddWithValue("@juros", jurosPercentual);
                    command.Parameters.AddWithValue("@dias_carencia", carencia);
                    command.Parameters.AddWithValue("@multa", multaPercentual);
                    command.Parameters.AddWithValue("@juros_simples_ou_composto", isSimples);

                    Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQuery(command);
                    ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                }
            }
        }

        /// <summary>
        /// Remove a licença importada pelo navi para a empresa.
        /// </summary>
        private void RemoverLicenca()
        {
            // Empties the registro table. It runs inside the import transaction, after the company
            // update has already cleared id_cliente_licenca.
            Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQuery(new NpgsqlCommand($@"TRUNCATE registro;"));
        }

        /// <summary>
        /// Importa os grupos.
        /// </summary>
        private void ImportarGrupos(SQLiteConnection naviConnection, Action<string> notify = null)
        {
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
            notify?.Invoke($"Carregando grupos");

            // The inner query keeps groups that are not deleted, or that are deleted but reach at
            // least one sale through their products. DISTINCT removes the copies produced by the
            // joins. The outer window marks descriptions that occur more than once, ignoring case.
            var cmd = new SQLiteCommand($@"
                SELECT 
                    Count() OVER(PARTITION BY UPPER(prod_grupo.descricao)) > 1 AS repetido,
                    *
                FROM (
                    SELECT DISTINCT
                        prod_grupo.* 
                    FROM 
                        prod_grupo 
                        LEFT JOIN produto USING (id_prod_grupo)
                        LEFT JOIN venda_item USING (id_produto)
                        LEFT JOIN venda USING (id_venda)
                    WHERE 
                        prod_grupo.data_hora_deletado IS NULL
                        OR NOT id_venda IS NULL
                    ) as prod_grupo;", naviConnection);

            var reader = cmd.ExecuteReader();
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();

            var parameters = new List<NpgsqlParameter>();
            var values = new List<string>();

            // The row counter supplies the parameter name suffixes and the number appended to
            // repeated descriptions.
            var count = 0;

            while (reader.Read())
            {
                count++;

                string idProdGrupo = reader.GetString(reader.GetOrdinal("id_prod_grupo"));
                // SQLite returns the repetido comparison as 1 or 0. A repeated description gets
                // the row counter appended, not a per-name index. Example: two "Bebidas" rows read
                // third and seventh become "Bebidas (3)" and "Bebidas (7)".
                string descricao = reader.GetInt32(reader.GetOrdinal("repetido")) == 1 ? $"{reader.GetString(reader.GetOrdinal("descricao"))} ({count})" : reader.GetString(reader.GetOrdinal("descricao"));
                // A group with a deletion timestamp is imported as inactive rather than skipped.
                var inativo = !reader.IsDBNull(reader.GetOrdinal("data_hora_deletado"));

                // Usado para não duplicar
                var duplicados = new List<string> { "USO INTERNO", "GRUPO 01" };

                // The match is exact on the uppercased description after any counter suffix, so
                // "grupo 01" becomes "grupo 01 IMPORTADO", but "Grupo 01 (2)" is left unchanged.
                if (duplicados.Contains(descricao.ToUpper()))
                {
                    descricao += " IMPORTADO";
                }

                // Each row gets its own numbered placeholders, so all rows can share one statement
                // without name clashes.
                values.Add(@$"
                    (
                        @id_prod_grupo_navi_{count}, 
                        @descricao_{count}, 
                        @inativo_{count}
                    )
                ");

                parameters.Add(new NpgsqlParameter("@id_prod_grupo_navi_" + count, idProdGrupo));
                parameters.Add(new NpgsqlParameter("@descricao_" + count, descricao));
                parameters.Add(new NpgsqlParameter("@inativo_" + count, inativo));

                ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
            }

            // When the backup has no qualifying groups, no INSERT is issued.
            if (values.Any())
            {
                notify?.Invoke($"Importando grupos");

                // All collected rows go into a single multi-row INSERT, with three parameters per
                // row.
                var command = new NpgsqlCommand($@"
                    INSERT INTO prod_grupo(
                        id_prod_grupo_navi, 
                        descricao, 
                        inativo
                    ) VALUES
                        {string.Join(", ", values)};
                    ");

                // Clones of the collected parameters, not the originals, are added to the command.
                command.Parameters.AddRange(parameters.Select(it => it.Clone()).ToArray());

                Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQuery(command);
                ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
            }
        }
    }
}
