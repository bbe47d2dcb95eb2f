/*
 * Builds a Navi Vendas SQLite database from the data in the PostgreSQL database. Exportar asks for
 * a destination file and runs ExportarDados through ClsAndamentoThread. ExportarDados copies a
 * base SQLite backup to a temporary file, fills it, and copies the result to the chosen path. Each
 * Exportar* step reads rows with an NpgsqlCommand through ExecutaLeitura, writes them to the
 * shared SQLite connection with parameterised commands, and reports progress through notify.
 * Source integer keys become new GUID strings, and the exp_link_* tables map each new key to its
 * source id. Later steps resolve foreign keys by subquery against those tables, so parents must be
 * exported before the rows that refer to them.
 */
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Padroes;
using JalneRo.Padroes.Extensions;
using Npgsql;
using FenvoVex.Extensions;
using FenvoVex.ThreadManagement.AndamentoThread;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace JalneRo.Administrativo.NaviVenda {
    /// <summary>
    /// One instance runs one export. The only state it keeps between calls is VersaoNaviVendasDB.
    /// Every other value passes through parameters: the PostgreSQL connection, the SQLite
    /// connection and the optional notify callback. The exp_link_* tables written into the SQLite
    /// copy act as shared state between the private steps.
    /// </summary>
    public class ClsExportacaoNaviVendas {
        public int VersaoNaviVendasDB { get; set; }
        /// <summary>
        /// pathBkpNovo is the destination file. It is written only by the last statement, after
        /// UsingNewConnectionEmRede has returned, so an exception thrown earlier leaves it as it
        /// was. notify may be null, because every call site uses ?.Invoke. Progress messages put a
        /// line break between the step name and a count such as 3/120.
        /// </summary>
        public void ExportarDados(string pathBkpNovo, Action<string> notify = null) {
            notify?.Invoke("Iniciando migração");
            // The base backup and its working copy both sit in ClsConfig.LocalBackupNavi. The base
            // file is only read and copied. Every INSERT, UPDATE, DELETE and CREATE below goes to
            // navi_db_temp.db.
            string pathBkp = Path.Combine(ClsConfig.LocalBackupNavi, "navi_db.db");
            string pathBkpTemp = Path.Combine(ClsConfig.LocalBackupNavi, "navi_db_temp.db");
            // A missing base backup stops the export before any file is copied or any database is
            // opened.
            if (!File.Exists(pathBkp)) {
                throw new Exception("Backup base do Navi Vendas não encontrado.");
            }
            // Overwrite is true, so a temporary file left by an earlier run is replaced, and each
            // export starts from an unmodified copy of the base.
            File.Copy(pathBkp, pathBkpTemp, true);
            // Cancellation checkpoint. These calls are placed before and between steps, and on
            // every row inside each reader loop.
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
            // conn is the PostgreSQL connection that every step reads from. The SQLite connection
            // is opened inside this callback, so both stay open for the whole sequence of steps.
            ClsBDPostgreSQL.UsingNewConnectionEmRede((NpgsqlConnection conn) => {
                // New=False opens the existing file that was just copied instead of creating an
                // empty one. The using block disposes the connection even when a step throws.
                using (SQLiteConnection naviConn = new SQLiteConnection($"Data Source={pathBkpTemp};Version=3;New=False;Compress=True;")) {
                    naviConn.Open();
                    // All steps run inside the callback passed to ExecutaTransacao. The bd
                    // argument is not used: reads go through conn and writes through naviConn, and
                    // naviConn has no BeginTransaction of its own here.
                    ClsBDPostgreSQL.GetInstancia().ExecutaTransacao((FenvoVex.IFenvoVexDB bd) => {
                        ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                        // Read before the schema is touched.
                        VersaoNaviVendasDB = GetVersaoBancoNaviVendas(naviConn);
                        // Must come before every Exportar step. The link tables are the only map
                        // from source integer ids to the new GUID keys, and each step that has a
                        // foreign key looks it up there.
                        CriarTabelasTemporarias(naviConn);
                        // Runs before units, groups and subgroups are inserted, so those tables
                        // hold only exported rows when ExportarProdutos resolves them.
                        DeletarRegistrosPadroes(naviConn);
                        // Configuration updates come first. They change existing rows in the copy
                        // and need no link tables.
                        AtualizarAppConfig(conn, naviConn, notify);
                        ExportarConfiguracaoFiscal(conn, naviConn, notify);
                        ExportarConfiguracaoFinanceira(conn, naviConn, notify);
                        ExportarDadosEmpresa(conn, naviConn, notify);
                        // Clients are exported before ExportarContasPagarReceber, because that
                        // step resolves id_cliente through exp_link_cliente.
                        ExportarClientes(conn, naviConn, notify);
                        ExportarContasPagarReceber(conn, naviConn, notify);
                        // Units, groups and subgroups come before products. ExportarProdutos looks
                        // up all three link tables, and ExportarSubgrupos needs
                        // exp_link_prod_grupo, which ExportarGrupos fills.
                        ExportarUnidades(conn, naviConn, notify);
                        ExportarGrupos(conn, naviConn, notify);
                        ExportarSubgrupos(conn, naviConn, notify);
                        ExportarProdutos(conn, naviConn, notify);
                        // Photos, barcodes, platform prices and compositions all resolve
                        // id_produto through exp_link_produto, so they must follow
                        // ExportarProdutos.
                        ExportarFotos(conn, naviConn, notify);
                        ExportarCodigosBarras(conn, naviConn, notify);
                        ExportarPrecoPorPlataforma(conn, naviConn, notify);
                        ExportarComposicao(conn, naviConn, notify);
                        // Complements come before their items, because ExportarItensComplementos
                        // resolves each item's parent through exp_link_prod_complemento.
                        ExportarComplementos(conn, naviConn, notify);
                        ExportarItensComplementos(conn, naviConn, notify);
                        // Configuration and supplier steps have no link lookups, so their place at
                        // the end only matters for the progress messages.
                        ExportarConfigBalancaEtiquetadora(conn, naviConn, notify);
                        ExportarFornecedor(conn, naviConn, notify);
                    });
                    // Explicit close before the using block ends. This happens before the
                    // temporary file is copied below.
                    naviConn.Close();
                }
            });
            // Checked again before the final copy, because this is the file every step wrote to.
            if (!File.Exists(pathBkpTemp)) {
                throw new Exception("Backup temporário do Navi Vendas não encontrado.");
            }
            // Overwrites any file already at the chosen path with the filled copy.
            File.Copy(pathBkpTemp, pathBkpNovo, true);
        }
        /// <summary>
        /// Inserts one dados_empresa row for each row of the join with cidade. A company whose
        /// id_cidade has no cidade row produces no row, and nothing is inserted. The table was not
        /// cleared by DeletarRegistrosPadroes, so any existing rows in the copy stay alongside the
        /// new one.
        /// </summary>
        private void ExportarDadosEmpresa(NpgsqlConnection conn, SQLiteConnection naviConn, Action<string> notify = null) {
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
            notify?.Invoke($"Buscando dados da empresa");
            NpgsqlCommand cmdExpDadosEmpresa = new NpgsqlCommand(@"
                SELECT
                    razao_social,
                    nome_fantasia,
                    cnpj,
                    insc_est,
                    nome_contato,
                    fone,
                    logradouro,
                    numero,
                    cep,
                    complemento,
                    bairro,
                    id_cidade,
                    email,
                    logo,
                    cidade.*,
                    Count(*) OVER() AS total
                FROM
                    dados_empresa
                    INNER JOIN cidade using(id_cidade)
            ", conn);
            // Running position of the current row. It is used only for the progress text here.
            int count = 0;
            // ExecutaLeitura calls the lambda once per row. Count(*) OVER() repeats the overall
            // row count on every row, so the message can show position over total, for example
            // 1/1.
            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(cmdExpDadosEmpresa, (dr) => {
                count = count + 1;
                notify?.Invoke($"Exportando dados da empresa\n{count}/{dr.Get<long>("total")}");
                ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                SQLiteCommand expDadosEmpresa = new SQLiteCommand(@"
                    INSERT INTO dados_empresa (
                        id_dados_empresa,
                        data_hora_criado,
                        razao_social,
                        nome,
                        cpf_cnpj,
                        inscricao_estadual,
                        contato,
                        fone,
                        logradouro,
                        numero,
                        cep,
                        complemento,
                        bairro,
                        id_cidade,
                        email,
                        logo_empresa
                    ) VALUES (
                        @id_dados_empresa,
                        @data_hora_criado,
                        @razao_social,
                        @nome,
                        @cpf_cnpj,
                        @inscricao_estadual,
                        @contato,
                        @fone,
                        @logradouro,
                        @numero,
                        @cep,
                        @complemento,
                        @bairro,
                        (SELECT id_cidade FROM cidade WHERE codigo_cidade = @codigo_cidade),
                        @email,
                        @logo_empresa
                    );", naviConn);
                // The document number comes from the ClsDadosEmpresa singleton, not from the cnpj
                // column of the row, and it is written without formatting.
                string cnpjSemFormatar = ClsDadosEmpresa.GetInstancia().CPFCNPJSemFormatacao;
                // A length of 14 marks a CNPJ. An 11-character CPF makes this false. Example: for
                // a CPF, razao_social below is written as null, and the company name reaches Navi
                // only through nome.
                bool isPessoaJuridica = (cnpjSemFormatar.Length == 14);
                // Each exported row in every step gets a fresh GUID string as its key. Source ids
                // are never reused as keys.
                string idDadosEmpresa = Guid.NewGuid().ToString();
                expDadosEmpresa.Parameters.AddWithValue("@id_dados_empresa", idDadosEmpresa);
                // The creation time is the moment of export, stored as an ISO 8601 string. The
                // same convention is used in every insert of this class.
                expDadosEmpresa.Parameters.AddWithValue("@data_hora_criado", DateTime.Now.ToIso8601String());
                expDadosEmpresa.Parameters.AddWithValue("@razao_social", (isPessoaJuridica ? dr.Get<string>("razao_social") : null));
                expDadosEmpresa.Parameters.AddWithValue("@nome", dr.Get<string>("nome_fantasia"));
                expDadosEmpresa.Parameters.AddWithValue("@cpf_cnpj", cnpjSemFormatar);
                expDadosEmpresa.Parameters.AddWithValue("@inscricao_estadual", dr.Get<string>("insc_est"));
                expDadosEmpresa.Parameters.AddWithValue("@contato", dr.Get<string>("nome_contato"));
                expDadosEmpresa.Parameters.AddWithValue("@fone", dr.Get<string>("fone"));
                expDadosEmpresa.Parameters.AddWithValue("@logradouro", dr.Get<string>("logradouro"));
                expDadosEmpresa.Parameters.AddWithValue("@numero", dr.Get<string>("numero"));
                expDadosEmpresa.Parameters.AddWithValue("@cep", dr.Get<string>("cep"));
                expDadosEmpresa.Parameters.AddWithValue("@complemento", dr.Get<string>("complemento"));
                expDadosEmpresa.Parameters.AddWithValue("@bairro", dr.Get<string>("bairro"));
                // The city is matched across the two databases by code. cod_cidade from the
                // PostgreSQL cidade row is compared with codigo_cidade in the SQLite cidade table,
                // and the subquery yields NULL for id_cidade when no row matches. A second
                // argument of 0 is passed to Get for this column.
                expDadosEmpresa.Parameters.AddWithValue("@codigo_cidade", dr.Get<int>("cod_cidade", 0));
                expDadosEmpresa.Parameters.AddWithValue("@email", dr.Get<string>("email"));
                // The logo is copied as the raw bytes read from the source row.
                expDadosEmpresa.Parameters.AddWithValue("@logo_empresa", dr.Get<byte[]>("logo"));
                expDadosEmpresa.ExecuteNonQuery();
            });
        }
        /// <summary>
        /// Sets email_verificado to true on every app_config row, because the UPDATE has no WHERE
        /// clause. It reads nothing from PostgreSQL.
        /// </summary>
        private void AtualizarAppConfig(NpgsqlConnection conn, SQLiteConnection naviConn, Action<string> notify = null) {
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
            notify?.Invoke("Configurando dados iniciais");
            SQLiteCommand att = new SQLiteCommand("UPDATE app_config SET email_verificado = @email_verificado;", naviConn);
            att.Parameters.AddWithValue("@email_verificado", true);
            att.ExecuteNonQuery();
        }
        /// <summary>
        /// Copies the fiscal settings from the config_fiscal row with tipo_config 2 into the copy's
        /// config_fiscal. The UPDATE has no WHERE clause, so each source row overwrites every row.
        /// With several matching rows the last one read wins, and with none the copy keeps its own
        /// values.
        /// </summary>
        private void ExportarConfiguracaoFiscal(NpgsqlConnection conn, SQLiteConnection naviConn, Action<string> notify = null) {
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
            notify?.Invoke("Exportando configuração fiscal");
            NpgsqlCommand cmdExpConfigFiscal = new NpgsqlCommand(@"
                SELECT
                    sit_trib_icms_simples,
                    aliquota_st_icms,
                    perc_red_bc_st_icms,
                    sit_trib_pis
                FROM
                    config_fiscal
                WHERE
                    tipo_config = 2
            ", conn);
            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(cmdExpConfigFiscal, (dr) => {
                // A new command is built for each source row. Only four columns are changed, and
                // all other columns of config_fiscal keep the values from the base backup.
                SQLiteCommand expConfigFiscal = new SQLiteCommand(@"
                    UPDATE config_fiscal SET 
                        cst_icms = @cst_icms,
                        p_red_bc_efet_icms = @p_red_bc_efet_icms,
                        p_aliq_efet_icms = @p_aliq_efet_icms,
                        cst_pis_cofins = @cst_pis_cofins
                    ", naviConn);
                // An ICMS CST outside the list in TratarCstIcms falls back to "500" here. Example:
                // "101" is written as "500", while "102" is kept.
                expConfigFiscal.Parameters.AddWithValue("@cst_icms", TratarCstIcms(dr.Get<string>("sit_trib_icms_simples"), "500"));
                // The source reduction percentage goes to p_red_bc_efet_icms, and the ST rate on
                // the next line goes to p_aliq_efet_icms.
                expConfigFiscal.Parameters.AddWithValue("@p_red_bc_efet_icms", dr.Get<decimal>("perc_red_bc_st_icms"));
                expConfigFiscal.Parameters.AddWithValue("@p_aliq_efet_icms", dr.Get<decimal>("aliquota_st_icms"));
                // A PIS CST that TratarCstPisCofins does not accept becomes "99".
                expConfigFiscal.Parameters.AddWithValue("@cst_pis_cofins", TratarCstPisCofins(dr.Get<string>("sit_trib_pis")));
                expConfigFiscal.ExecuteNonQuery();
            });
        }
        /// <summary>
        /// Copies the interest, fine and grace-day settings into financeiro_config. The UPDATE has
        /// no WHERE clause, so every row gets the values of the last source row read, and with no
        /// source row nothing changes.
        /// </summary>
        private void ExportarConfiguracaoFinanceira(NpgsqlConnection conn, SQLiteConnection naviConn, Action<string> notify = null) {
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
            notify?.Invoke("Exportando configuração financeira");
            NpgsqlCommand cmdExpFinanceiroConfig = new NpgsqlCommand(@"
                SELECT
                    juros_simples_ou_composto,
                    juros,
                    multa,
                    dias_carencia
                FROM
                     config_juros
            ", conn);
            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(cmdExpFinanceiroConfig, (dr) => {
                SQLiteCommand expFinanceiroConfig = new SQLiteCommand(@"
                    UPDATE financeiro_config SET 
                        tipo_juros = @tipo_juros,
                        juros_percentual = @juros_percentual,
                        multa_percentual = @multa_percentual,
                        carencia = @carencia
                    ", naviConn);
                // The boolean is turned into a code: true becomes tipo_juros 0 and false becomes
                // 1.
                expFinanceiroConfig.Parameters.AddWithValue("@tipo_juros", dr.Get<bool>("juros_simples_ou_composto") ? 0 : 1);
                expFinanceiroConfig.Parameters.AddWithValue("@juros_percentual", dr.Get<decimal>("juros"));
                expFinanceiroConfig.Parameters.AddWithValue("@multa_percentual", dr.Get<decimal>("multa"));
                // Grace days are copied as an integer with no conversion.
                expFinanceiroConfig.Parameters.AddWithValue("@carencia", dr.Get<int>("dias_carencia"));
                expFinanceiroConfig.ExecuteNonQuery();
            });
        }
        /// <summary>
        /// Exports every unit, active or inactive, ordered by source id, so the running count and
        /// any name suffix follow that order. Each new row is paired with its source id in
        /// exp_link_prod_unidade. Because every unit is exported, the unit lookup in
        /// ExportarProdutos always finds a row.
        /// </summary>
        private void ExportarUnidades(NpgsqlConnection conn, SQLiteConnection naviConn, Action<string> notify = null) {
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
            NpgsqlCommand cmdExpProdUnidade = new NpgsqlCommand(@"
                SELECT DISTINCT
                    prod_unidade.id_prod_unidade,
                    prod_unidade.descricao,
                    prod_unidade.numero_casas_decimais,
                    prod_unidade.inativo,
                    Count(prod_unidade.descricao) OVER(PARTITION BY Upper(Trim(prod_unidade.descricao))) > 1 AS descricao_repetida,
                    Count(*) OVER() AS total
                FROM
                    prod_unidade
                ORDER BY
                    prod_unidade.id_prod_unidade
            ", conn);
            // The first message is sent before the query runs. The count messages begin with the
            // first row.
            notify?.Invoke($"Buscando unidades");
            int count = 0;
            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(cmdExpProdUnidade, (dr) => {
                // Incremented before use, so the first row is 1. The same value becomes the name
                // suffix below.
                count++;
                notify?.Invoke($"Exportando unidades\n{count}/{dr.Get<long>("total")}");
                ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                SQLiteCommand expProdUnidade = new SQLiteCommand(@"
                    INSERT INTO prod_unidade (
                        id_prod_unidade,
                        data_hora_criado,
                        data_hora_deletado,
                        descricao,
                        numero_casas_decimais
                    ) VALUES (
                        @id_prod_unidade,
                        @data_hora_criado,
                        @data_hora_deletado,
                        @descricao,
                        @numero_casas_decimais
                    );", naviConn);
                string idProdUnidade = Guid.NewGuid().ToString();
                expProdUnidade.Parameters.AddWithValue("@id_prod_unidade", idProdUnidade);
                expProdUnidade.Parameters.AddWithValue("@data_hora_criado", DateTime.Now.ToIso8601String());
                // Inactive units are kept but soft-deleted: data_hora_deletado gets the export
                // time, and active units get null.
                expProdUnidade.Parameters.AddWithValue("@data_hora_deletado", dr.Get<bool>("inativo") ? DateTime.Now.ToIso8601String() : null);
                // Descriptions that are equal after Upper(Trim) get the running count appended so
                // they stay distinct. Example: 'KG' read as row 2 and 'kg ' read as row 5 share a
                // partition of 2, so they become 'KG (2)' and 'kg  (5)'. A unique 'UN' stays 'UN'.
                // The suffix is the position in the whole result, not within the duplicates.
                expProdUnidade.Parameters.AddWithValue("@descricao", dr.Get<string>("descricao") + (dr.Get<bool>("descricao_repetida") ? $" ({count})" : ""));
                // The number of decimal places is copied unchanged.
                expProdUnidade.Parameters.AddWithValue("@numero_casas_decimais", dr.Get<int>("numero_casas_decimais"));
                expProdUnidade.ExecuteNonQuery();

                // The variable is reused for the link insert. This pair of new GUID and source id
                // is what ExportarProdutos reads to resolve id_prod_unidade.
                expProdUnidade = new SQLiteCommand(@"
                    INSERT INTO exp_link_prod_unidade (
                        id_prod_unidade,
                        id_prod_unidade_link
                    ) VALUES (
                        @id_prod_unidade,
                        @id_prod_unidade_link
                    );", naviConn);
                expProdUnidade.Parameters.AddWithValue("@id_prod_unidade", idProdUnidade);
                // The source key is stored as an integer, matching the INTEGER column created in
                // CriarTabelasTemporarias.
                expProdUnidade.Parameters.AddWithValue("@id_prod_unidade_link", dr.Get<long>("id_prod_unidade"));
                expProdUnidade.ExecuteNonQuery();
            });
        }
        /// <summary>
        /// The inner joins keep only groups that have at least one subgroup with at least one
        /// product, active or not. GROUP BY collapses the joined rows back to one per group, so the
        /// window counts and the total count groups, not products.
        /// </summary>
        private void ExportarGrupos(NpgsqlConnection conn, SQLiteConnection naviConn, Action<string> notify = null) {
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
            NpgsqlCommand cmdExpProdGrupo = new NpgsqlCommand(@"
                    SELECT DISTINCT
                        prod_grupo.id_prod_grupo,
                        prod_grupo.descricao,
                        prod_grupo.inativo,
                        Count(prod_grupo.descricao) OVER(PARTITION BY Upper(Trim(prod_grupo.descricao))) > 1 AS descricao_repetida,
                        Count(*) OVER() AS total
                    FROM 
                        prod_grupo
                        INNER JOIN prod_subgrupo ON prod_subgrupo.id_prod_grupo = prod_grupo.id_prod_grupo
                        INNER JOIN produto ON prod_subgrupo.id_prod_subgrupo = produto.id_prod_subgrupo
                    GROUP BY prod_grupo.id_prod_grupo
                    ORDER BY prod_grupo.id_prod_grupo", conn);
            notify?.Invoke($"Buscando grupos");
            int count = 0;
            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(cmdExpProdGrupo, (dr) => {
                count++;
                // total here is the number of exported groups, because the window runs after
                // grouping.
                notify?.Invoke($"Exportando grupos\n{count}/{dr.Get<long>("total")}");
                ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                SQLiteCommand expProdGrupo = new SQLiteCommand(@"
                    INSERT INTO prod_grupo (
                        id_prod_grupo,
                        data_hora_criado,
                        descricao
                    ) VALUES (
                        @id_prod_grupo,
                        @data_hora_criado,
                        @descricao
                    );", naviConn);
                // This GUID becomes the key of the group and the value that subgroups, products
                // and the link table refer to.
                string idProdGrupo = Guid.NewGuid().ToString();
                expProdGrupo.Parameters.AddWithValue("@id_prod_grupo", idProdGrupo);
                expProdGrupo.Parameters.AddWithValue("@data_hora_criado", DateTime.Now.ToIso8601String());
                // Same suffix rule as units: groups whose descriptions match after Upper(Trim) get
                // their running position appended, for example 'Bebidas (4)'.
                expProdGrupo.Parameters.AddWithValue("@descricao", dr.Get<string>("descricao") + (dr.Get<bool>("descricao_repetida") ? $" ({count})" : ""));
                expProdGrupo.ExecuteNonQuery();

                // Link row that ExportarSubgrupos and ExportarProdutos use to turn a source
                // id_prod_grupo into this GUID.
                expProdGrupo = new SQLiteCommand(@"
                    INSERT INTO exp_link_prod_grupo (
                        id_prod_grupo,
                        id_prod_grupo_link
                    ) VALUES (
                        @id_prod_grupo,
                        @id_prod_grupo_link
                    );", naviConn);
                expProdGrupo.Parameters.AddWithValue("@id_prod_grupo", idProdGrupo);
                expProdGrupo.Parameters.AddWithValue("@id_prod_grupo_link", dr.Get<long>("id_prod_grupo"));
                expProdGrupo.ExecuteNonQuery();
            });
        }
        /// <summary>
        /// Exports only subgroups with at least one product. Duplicate names are detected per
        /// parent group, because the window is partitioned by id_prod_grupo first. The same name
        /// under two different groups therefore gets no suffix.
        /// </summary>
        private void ExportarSubgrupos(NpgsqlConnection conn, SQLiteConnection naviConn, Action<string> notify = null) {
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
            NpgsqlCommand cmdExpProdSubgrupo = new NpgsqlCommand(@"
                SELECT DISTINCT
                    prod_subgrupo.id_prod_subgrupo,
                    prod_subgrupo.id_prod_grupo,
                    prod_subgrupo.descricao,
                    prod_subgrupo.inativo,
                    Count(prod_subgrupo.descricao) OVER(PARTITION BY prod_subgrupo.id_prod_grupo, Upper(Trim(prod_subgrupo.descricao))) > 1 AS descricao_repetida,
                    Count(prod_subgrupo.id_prod_subgrupo) OVER() AS total
                FROM
                    prod_subgrupo
                INNER JOIN produto ON prod_subgrupo.id_prod_subgrupo = produto.id_prod_subgrupo
                GROUP BY prod_subgrupo.id_prod_subgrupo
                ORDER BY
                    prod_subgrupo.id_prod_subgrupo", conn);
            notify?.Invoke($"Buscando subgrupos");
            int count = 0;
            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(cmdExpProdSubgrupo, (dr) => {
                count++;
                notify?.Invoke($"Exportando subgrupos\n{count}/{dr.Get<long>("total")}");
                ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                SQLiteCommand expProdSubgrupo = new SQLiteCommand(@"
                    INSERT INTO prod_subgrupo (
                        id_prod_subgrupo,
                        id_prod_grupo,
                        data_hora_criado,
                        descricao
                    ) VALUES (
                        @id_prod_subgrupo,
                        (SELECT id_prod_grupo FROM exp_link_prod_grupo WHERE id_prod_grupo_link = @id_prod_grupo_link),
                        @data_hora_criado,
                        @descricao
                    );", naviConn);
                // The new subgroup key, referred to later by products, complements and
                // exp_link_prod_subgrupo.
                string idProdSubGrupo = Guid.NewGuid().ToString();
                expProdSubgrupo.Parameters.AddWithValue("@id_prod_subgrupo", idProdSubGrupo);
                // The parent is resolved through exp_link_prod_grupo. A subgroup reaches this
                // point only if it has a product, and such a subgroup's group passes the group
                // query's joins, so the lookup always finds a row.
                expProdSubgrupo.Parameters.AddWithValue("@id_prod_grupo_link", dr.Get<long>("id_prod_grupo"));
                expProdSubgrupo.Parameters.AddWithValue("@data_hora_criado", DateTime.Now.ToIso8601String());
                // Example: two subgroups named 'Sucos' under the same group, read as rows 3 and 8,
                // become 'Sucos (3)' and 'Sucos (8)'.
                expProdSubgrupo.Parameters.AddWithValue("@descricao", dr.Get<string>("descricao") + (dr.Get<bool>("descricao_repetida") ? $" ({count})" : ""));
                expProdSubgrupo.ExecuteNonQuery();

                // Link row read by ExportarProdutos and ExportarComplementos to resolve a source
                // id_prod_subgrupo.
                expProdSubgrupo = new SQLiteCommand(@"
                    INSERT INTO exp_link_prod_subgrupo (
                        id_prod_subgrupo,
                        id_prod_subgrupo_link
                    ) VALUES (
                        @id_prod_subgrupo,
                        @id_prod_subgrupo_link
                    );", naviConn);
                expProdSubgrupo.Parameters.AddWithValue("@id_prod_subgrupo", idProdSubGrupo);
                expProdSubgrupo.Parameters.AddWithValue("@id_prod_subgrupo_link", dr.Get<long>("id_prod_subgrupo"));
                expProdSubgrupo.ExecuteNonQuery();
            });
        }
        /// <summary>
        /// Exports active products of composition types 1, 2 and 4 with their prices, tax data and
        /// a computed margin. For each product it also writes a link row and a stock adjustment
        /// that carries the source quantity. The three foreign keys are resolved through the link
        /// tables filled by the earlier steps.
        /// </summary>
        private void ExportarProdutos(NpgsqlConnection conn, SQLiteConnection naviConn, Action<string> notify = null) {
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
            NpgsqlCommand cmdExpProd = new NpgsqlCommand(@"
                SELECT
                    produto.id_produto,
                    produto.produto_codigo,
                    produto.descricao,
                    produto.descricao_detalhada,
                    produto.id_prod_unidade,
                    produto.id_prod_subgrupo,
                    prod_subgrupo.id_prod_grupo,
                    produto.preco_custo,
                    produto.outros_custos,
                    produto.preco_venda,
                    produto.qtd_estoque,
                    produto.qtd_estoque_minimo,
                    produto.cod_ncm,
                    produto.ex_ncm,
                    produto.cest,
                    produto.producao_propria,
                    modo_preparo,
                    ingredientes_producao,
                    producao_propria,
                    produto_balanca,
                    CASE WHEN produto.tipo_produto_composicao = 4 THEN 2 ELSE 1 END AS tipo_produto_composicao,
                    produto.forma_calculo_preco_venda_multisabores,
                    produto.limite_produtos_multisabores,
                    produto.origem_mercadoria,
                    produto.sit_trib_icms_simples,
                    produto.aliquota_st_icms,
                    produto.perc_red_bc_st_icms,
                    produto.sit_trib_pis,
                    Count(produto.descricao) OVER(PARTITION BY Upper(Trim(produto.descricao))) > 1 AS descricao_repetida,
                    Count(*) OVER() AS total
                FROM
                    produto
                    INNER JOIN prod_subgrupo using (id_prod_subgrupo)
                WHERE
                    NOT produto.inativo
                    AND produto.tipo_produto_composicao in (1, 2, 4)
                ORDER BY
                    produto.id_produto
            ", conn);
            // The message is sent after the command is built but before ExecutaLeitura runs it.
            notify?.Invoke($"Buscando produtos");
            int count = 0;
            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(cmdExpProd, (dr) => {
                count++;
                notify?.Invoke($"Exportando produtos\n{count}/{dr.Get<long>("total")}");
                decimal precoVenda = dr.Get<decimal>("preco_venda");
                decimal outrosCustos = dr.Get<decimal>("outros_custos");
                decimal precoCusto = dr.Get<decimal>("preco_custo");
                // Other costs are a percentage added on top of the cost. Example: preco_custo 10
                // and outros_custos 20 give 10 * (1 + 0.2) = 12.
                decimal custoComOutrosCustos = precoCusto * (1 + (outrosCustos / 100m));

                // The margin is the markup of the sale price over the full cost, rounded to 2
                // places with banker's rounding. Example: full cost 12 and preco_venda 18 give 18
                // * 100 / 12 - 100 = 50. A full cost of zero or below leaves margem at 0 and
                // avoids dividing by zero.
                decimal margem = 0;
                if (custoComOutrosCustos > 0) {
                    margem = Math.Round((precoVenda * 100M / custoComOutrosCustos) - 100M, 2, MidpointRounding.ToEven);
                }
                ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                SQLiteCommand expProd = new SQLiteCommand(@"
                        INSERT INTO produto (
                            id_produto,
                            codigo_produto,
                            data_hora_criado,
                            descricao,
                            descricao_detalhada,
                            id_prod_unidade,
                            id_prod_subgrupo,
                            id_prod_grupo,
                            preco_custo,
                            outros_custos,
                            preco_venda,
                            qtd_estoque,
                            qtd_estoque_minimo,
                            ncm,
                            ex_tipi,
                            cest,
                            tipo_produto_composicao,
                            forma_calculo_multissabor,
                            limite_sabores,
                            origem_mercadoria,
                            cst_icms,
                            p_aliq_efet_icms,
                            p_red_bc_efet_icms,
                            cst_pis_cofins,
                            vendido_no_ifood,
                            modo_preparo,
                            ingredientes,
                            producao_propria,
                            produto_financeiro,
                            codigo_produto_balanca_etiquetadora_habilitado,
                            margem
                        ) VALUES (
                            @id_produto,
                            @codigo_produto,
                            @data_hora_criado,
                            @descricao,
                            @descricao_detalhada,
                            (SELECT id_prod_unidade  FROM exp_link_prod_unidade  WHERE id_prod_unidade_link =  @id_prod_unidade_link),
                            (SELECT id_prod_subgrupo FROM exp_link_prod_subgrupo WHERE id_prod_subgrupo_link = @id_prod_subgrupo_link),
                            (SELECT id_prod_grupo    FROM exp_link_prod_grupo    WHERE id_prod_grupo_link =    @id_prod_grupo_link),
                            @preco_custo,
                            @outros_custos,
                            @preco_venda,
                            0, --vai ser preenchido depois
                            @qtd_estoque_minimo,
                            @ncm,
                            @ex_tipi,
                            @cest,
                            @tipo_produto_composicao,
                            @forma_calculo_multissabor,
                            @limite_sabores,
                            @origem_mercadoria,
                            @cst_icms,
                            @p_aliq_efet_icms,
                            @p_red_bc_efet_icms,
                            @cst_pis_cofins,
                            0,
                            @modo_preparo,
                            @ingredientes,
                            @producao_propria,
                            @produto_financeiro,
                            @codigo_produto_balanca_etiquetadora_habilitado,
                            @margem
                        );", naviConn);
                // The new product key, used three times below: in the product row, in the link row
                // and in the stock adjustment.
                string idProduto = Guid.NewGuid().ToString();
                string codigoProduto = dr.Get<string>("produto_codigo");
                // A product whose code, trimmed and compared without case, equals "CFOP5949" is
                // flagged 1 as a financial product. Any other code, or a null one, gives 0.
                long produtoFinanceiro = (codigoProduto?.Trim()?.Equals("CFOP5949", StringComparison.OrdinalIgnoreCase) ?? false) ? 1 : 0;
                bool produtoBalanca = dr.Get<bool>("produto_balanca");
                expProd.Parameters.AddWithValue("@id_produto", idProduto);
                // codigo_produto receives the source id_produto, not the produto_codigo column.
                expProd.Parameters.AddWithValue("@codigo_produto", dr.Get<long>("id_produto"));
                expProd.Parameters.AddWithValue("@data_hora_criado", DateTime.Now.ToIso8601String());
                // Same suffix rule as the other steps, applied across all exported products, for
                // example 'Coxinha (12)'.
                expProd.Parameters.AddWithValue("@descricao", dr.Get<string>("descricao") + (dr.Get<bool>("descricao_repetida") ? $" ({count})" : ""));
                expProd.Parameters.AddWithValue("@descricao_detalhada", dr.Get<string>("descricao_detalhada"));
                // These three source ids are resolved by the subqueries in the INSERT. Every unit
                // is exported, and the product's own subgroup and group pass the subgroup and
                // group queries because they contain this product, so each lookup finds a row.
                expProd.Parameters.AddWithValue("@id_prod_unidade_link", dr.Get<long>("id_prod_unidade"));
                expProd.Parameters.AddWithValue("@id_prod_subgrupo_link", dr.Get<long>("id_prod_subgrupo"));
                expProd.Parameters.AddWithValue("@id_prod_grupo_link", dr.Get<long>("id_prod_grupo"));
                expProd.Parameters.AddWithValue("@preco_custo", precoCusto);
                expProd.Parameters.AddWithValue("@outros_custos", outrosCustos);
                expProd.Parameters.AddWithValue("@preco_venda", precoVenda);
                expProd.Parameters.AddWithValue("@qtd_estoque_minimo", dr.Get<decimal>("qtd_estoque_minimo"));
                expProd.Parameters.AddWithValue("@ncm", dr.Get<string>("cod_ncm"));
                // ex_ncm is a nullable integer in the source and text in Navi. A null stays null
                // through ?.ToString().
                expProd.Parameters.AddWithValue("@ex_tipi", dr.Get<int?>("ex_ncm")?.ToString());
                expProd.Parameters.AddWithValue("@cest", dr.Get<string>("cest"));
                // The query has already remapped the composition type: source 4 becomes 2, and
                // both 1 and 2 become 1.
                expProd.Parameters.AddWithValue("@tipo_produto_composicao", dr.Get<int>("tipo_produto_composicao"));
                // The multi-flavour settings are read as nullable and may be null for products
                // that are not type 4.
                expProd.Parameters.AddWithValue("@forma_calculo_multissabor", dr.Get<int?>("forma_calculo_preco_venda_multisabores"));
                expProd.Parameters.AddWithValue("@limite_sabores", dr.Get<int?>("limite_produtos_multisabores"));
                expProd.Parameters.AddWithValue("@origem_mercadoria", dr.Get<int>("origem_mercadoria"));
                // No default is given here, so a CST outside TratarCstIcms's list is written as
                // null. The fiscal configuration step falls back to "500" instead.
                expProd.Parameters.AddWithValue("@cst_icms", TratarCstIcms(dr.Get<string>("sit_trib_icms_simples")));
                // Null tax rates from the source become 0.
                expProd.Parameters.AddWithValue("@p_aliq_efet_icms", dr.Get<decimal?>("aliquota_st_icms") ?? 0);
                expProd.Parameters.AddWithValue("@p_red_bc_efet_icms", dr.Get<decimal?>("perc_red_bc_st_icms") ?? 0);
                // PIS and COFINS share one CST. Any value not in the list becomes "99".
                expProd.Parameters.AddWithValue("@cst_pis_cofins", TratarCstPisCofins(dr.Get<string>("sit_trib_pis")));
                expProd.Parameters.AddWithValue("@producao_propria", dr.Get<bool>("producao_propria"));
                expProd.Parameters.AddWithValue("@ingredientes", dr.Get<string>("ingredientes_producao"));
                expProd.Parameters.AddWithValue("@modo_preparo", dr.Get<string>("modo_preparo"));
                expProd.Parameters.AddWithValue("@producao_propria", dr.Get<bool>("producao_propria"));
                // Written as 1 or 0 from the code check above.
                expProd.Parameters.AddWithValue("@produto_financeiro", produtoFinanceiro);
                expProd.Parameters.AddWithValue("@codigo_produto_balanca_etiquetadora_habilitado", dr.Get<bool>("produto_balanca"));
                // The margin computed above, or 0 when the full cost was not positive.
                expProd.Parameters.AddWithValue("@margem", margem);
                expProd.ExecuteNonQuery();

                // Link row that photos, barcodes, platform prices and compositions use to find
                // this product's GUID.
                expProd = new SQLiteCommand(@"
                    INSERT INTO exp_link_produto (
                        id_produto,
                        id_produto_link
                    ) VALUES (
                        @id_produto,
                        @id_produto_link
                    );", naviConn);
                expProd.Parameters.AddWithValue("@id_produto", idProduto);
                expProd.Parameters.AddWithValue("@id_produto_link", dr.Get<long>("id_produto"));
                expProd.ExecuteNonQuery();

                //Cria um registro de ajustamento de estoque
                expProd = new SQLiteCommand(@"
                    INSERT INTO prod_ajuste_estoque (
                        id_prod_ajuste_estoque,
                        data_hora_criado,
                        id_produto,
                        qtd_ajuste
                    ) VALUES (
                        @id_prod_ajuste_estoque,
                        @data_hora_criado,
                        @id_produto,
                        @qtd_ajuste
                    );", naviConn);
                // The product row was inserted with qtd_estoque 0, and the source stock arrives as
                // this adjustment instead. Example: 25 units in stock give a product row with 0
                // and an adjustment of 25. A negative source stock becomes a negative adjustment.
                string idProdEstoqueAjuste = Guid.NewGuid().ToString();
                expProd.Parameters.AddWithValue("@id_prod_ajuste_estoque", idProdEstoqueAjuste);
                expProd.Parameters.AddWithValue("@data_hora_criado", DateTime.Now.ToIso8601String());
                expProd.Parameters.AddWithValue("@id_produto", idProduto);
                expProd.Parameters.AddWithValue("@qtd_ajuste", dr.Get<decimal>("qtd_estoque"));
                expProd.ExecuteNonQuery();
            });
        }
        /// <summary>
        /// Exports only photos that have data and belong to products that passed ExportarProdutos'
        /// filter (active, type 1, 2 or 4). Because the filters match, every product lookup through
        /// exp_link_produto finds a row.
        /// </summary>
        private void ExportarFotos(NpgsqlConnection conn, SQLiteConnection naviConn, Action<string> notify = null) {
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
            NpgsqlCommand cmdImgProd = new NpgsqlCommand(@"
                SELECT
                    produto_foto.id_produto_foto,
                    produto_foto.id_produto,
                    produto_foto.foto,
                    CASE WHEN row_number() OVER (PARTITION BY produto_foto.id_produto ORDER BY produto_foto.id_produto_foto) = 1 THEN 
                        true
                    ELSE 
                        false
                    END AS principal,
                    Count(*) OVER() AS total
                FROM
                    produto_foto
                    INNER JOIN produto USING (id_produto)
                WHERE
                    NOT produto.inativo
                    AND produto.tipo_produto_composicao in (1, 2, 4)
                    AND produto_foto.foto IS DISTINCT FROM NULL
                ORDER BY
                    produto_foto.id_produto_foto;
            ", conn);
            notify?.Invoke($"Buscando fotos");
            int count = 0;
            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(cmdImgProd, (dr) => {
                count++;
                Console.WriteLine($"Exportando fotos\n{count}/{dr.Get<long>("total")}");
                notify?.Invoke($"Exportando fotos\n{count}/{dr.Get<long>("total")}");
                ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                SQLiteCommand expImgProd = new SQLiteCommand(@"
                    INSERT INTO prod_foto (
                        id_prod_foto,
                        id_produto,
                        data_hora_criado,
                        foto, 
                        principal
                    ) VALUES (
                        @id_prod_foto,
                        (SELECT id_produto FROM exp_link_produto WHERE id_produto_link = @id_produto_link),
                        @data_hora_criado,
                        @foto,
                        @principal
                    );", naviConn);
                // Each photo gets its own GUID. Nothing else refers to it, so no link row is
                // written.
                string idProdFoto = Guid.NewGuid().ToString();
                expImgProd.Parameters.AddWithValue("@id_prod_foto", idProdFoto);
                // The source product id is resolved to the new GUID by the subquery in the INSERT.
                expImgProd.Parameters.AddWithValue("@id_produto_link", dr.Get<long>("id_produto"));
                expImgProd.Parameters.AddWithValue("@data_hora_criado", DateTime.Now.ToIso8601String());
                expImgProd.Parameters.AddWithValue("@foto", dr.Get<byte[]>("foto"));
                // The query flags the photo with the lowest id_produto_foto of each product as
                // principal. Example: photos 10 and 11 of the same product give principal true for
                // 10 and false for 11.
                expImgProd.Parameters.AddWithValue("@principal", dr.Get<bool>("principal"));
                expImgProd.ExecuteNonQuery();
            });
        }
        /// <summary>
        /// Exports every barcode of the products that passed ExportarProdutos' filter. One row is
        /// written per barcode, so a product can end up with several.
        /// </summary>
        private void ExportarCodigosBarras(NpgsqlConnection conn, SQLiteConnection naviConn, Action<string> notify = null) {
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
            NpgsqlCommand cmdCodBarrasProd = new NpgsqlCommand(@"
                SELECT
                    id_prod_cod_barras,
                    id_produto,
                    codigo_barra,
                    Count(*) OVER() AS total
                FROM
                    prod_cod_barras
                    INNER JOIN produto USING(id_produto)
                WHERE
                    NOT produto.inativo
                    AND produto.tipo_produto_composicao in (1, 2, 4)
                ORDER BY
                    prod_cod_barras.id_prod_cod_barras;
            ", conn);
            notify?.Invoke($"Buscando códigos de barras");
            int count = 0;
            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(cmdCodBarrasProd, (dr) => {
                count++;
                notify?.Invoke($"Exportando códigos de barras\n{count}/{dr.Get<long>("total")}");
                ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                SQLiteCommand expCodBarrasProd = new SQLiteCommand(@"
                    INSERT INTO prod_cod_barras (
                        id_prod_cod_barras,
                        id_produto,
                        data_hora_criado,
                        codigo_barra
                    ) VALUES (
                        @id_prod_cod_barras,
                        (SELECT id_produto FROM exp_link_produto WHERE id_produto_link = @id_produto_link),
                        @data_hora_criado,
                        @codigo_barra
                    );", naviConn);
                string idProdCodBarras = Guid.NewGuid().ToString();
                expCodBarrasProd.Parameters.AddWithValue("@id_prod_cod_barras", idProdCodBarras);
                // Resolved to the product's GUID through exp_link_produto, which ExportarProdutos
                // filled.
                expCodBarrasProd.Parameters.AddWithValue("@id_produto_link", dr.Get<long>("id_produto"));
                expCodBarrasProd.Parameters.AddWithValue("@data_hora_criado", DateTime.Now.ToIso8601String());
                // The barcode text is copied without validation or trimming.
                expCodBarrasProd.Parameters.AddWithValue("@codigo_barra", dr.Get<string>("codigo_barra"));
                expCodBarrasProd.ExecuteNonQuery();
            });
        }
        /// <summary>
        /// Reads only platforms 0, 2 and 3, the values TratarPlataformaVenda maps, and only for
        /// products that were exported. Any other platform value would be mapped to null.
        /// </summary>
        private void ExportarPrecoPorPlataforma(NpgsqlConnection conn, SQLiteConnection naviConn, Action<string> notify = null) {
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
            NpgsqlCommand cmdExpPrecoPorPlataforma = new NpgsqlCommand(@"
                SELECT
                    pp.id_produto_preco_por_plataforma,
                    pp.plataforma_vinculada,
                    pp.preco_venda_plataforma,
                    pp.id_produto,
                    Count(*) OVER() AS total
                FROM
                    produto_preco_por_plataforma AS pp
                    INNER JOIN produto USING(id_produto)
                WHERE
                    NOT produto.inativo
                    AND produto.tipo_produto_composicao IN (1, 2, 4)
                    AND pp.plataforma_vinculada IN (0, 2, 3)
                ORDER BY
                    pp.id_produto_preco_por_plataforma;
            ", conn);
            notify?.Invoke($"Buscando preços por plataformas");
            int count = 0;
            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(cmdExpPrecoPorPlataforma, (dr) => {
                count++;
                notify?.Invoke($"Exportando preços por plataformas\n{count}/{dr.Get<long>("total")}");
                ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                SQLiteCommand expPrecoPorPlataforma = new SQLiteCommand(@"
                    INSERT INTO prod_preco_plataforma (
                        id_prod_preco_plataforma,
                        id_produto,
                        data_hora_criado,
                        plataforma_venda,
                        preco_venda
                    ) VALUES (
                        @id_prod_preco_plataforma,
                        (SELECT id_produto FROM exp_link_produto WHERE id_produto_link = @id_produto_link),
                        @data_hora_criado,
                        @plataforma_venda,
                        @preco_venda
                    );", naviConn);
                string idProdPrecoPlataforma = Guid.NewGuid().ToString();
                expPrecoPorPlataforma.Parameters.AddWithValue("@id_prod_preco_plataforma", idProdPrecoPlataforma);
                // The product is resolved through exp_link_produto, like the photos and barcodes.
                expPrecoPorPlataforma.Parameters.AddWithValue("@id_produto_link", dr.Get<long>("id_produto"));
                expPrecoPorPlataforma.Parameters.AddWithValue("@data_hora_criado", DateTime.Now.ToIso8601String());
                // Source platform codes are renumbered: 0 becomes 2, 2 becomes 0, and 3 becomes 1.
                expPrecoPorPlataforma.Parameters.AddWithValue("@plataforma_venda", TratarPlataformaVenda(dr.Get<int>("plataforma_vinculada")));
                expPrecoPorPlataforma.Parameters.AddWithValue("@preco_venda", dr.Get<decimal>("preco_venda_plataforma"));
                expPrecoPorPlataforma.ExecuteNonQuery();
            });
        }
        /// <summary>
        /// Exports only the compositions of active multi-flavour products (type 4) whose item
        /// product is also active. Both ends are resolved through exp_link_produto, and an end with
        /// no link row is written as NULL.
        /// </summary>
        private void ExportarComposicao(NpgsqlConnection conn, SQLiteConnection naviConn, Action<string> notify = null) {
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
            NpgsqlCommand cmdComposicao = new NpgsqlCommand(@"
                SELECT
                    prod_composicao.id_prod_composicao,
                    prod_composicao.id_produto_composto,
                    prod_composicao.id_produto_item,
                    prod_composicao.qtd,
                    prod_composicao.id_topping_pizza_ifood,
                    Count(*) OVER() AS total
                FROM
                    prod_composicao
                    INNER JOIN produto AS produto_composto on produto_composto.id_produto = prod_composicao.id_produto_composto
                    INNER JOIN produto AS item on item.id_produto = prod_composicao.id_produto_item
                WHERE
                    NOT produto_composto.inativo
                    AND produto_composto.tipo_produto_composicao = 4 -- Multisabor
                    AND NOT item.inativo
                ORDER BY
                    prod_composicao.id_prod_composicao;
            ", conn);
            notify?.Invoke($"Buscando composições");
            int count = 0;
            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(cmdComposicao, (dr) => {
                count++;
                notify?.Invoke($"Exportando composições\n{count}/{dr.Get<long>("total")}");
                ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                SQLiteCommand expComposicao = new SQLiteCommand(@"
                    INSERT INTO prod_composicao_item (
                        id_prod_composicao_item,
                        id_produto_composto,
                        id_produto_item,
                        data_hora_criado,
                        qtd,
                        id_topping_pizza_ifood
                    ) VALUES (
                        @id_prod_composicao_item,
                        (SELECT id_produto FROM exp_link_produto WHERE id_produto_link = @id_produto_composto_link),
                        (SELECT id_produto FROM exp_link_produto WHERE id_produto_link = @id_produto_item_link),
                        @data_hora_criado,
                        @qtd,
                        @id_topping_pizza_ifood
                    );", naviConn);
                string idProdComposicao = Guid.NewGuid().ToString();
                expComposicao.Parameters.AddWithValue("@id_prod_composicao_item", idProdComposicao);
                // Composite and item are looked up separately, each with its own parameter in the
                // INSERT.
                expComposicao.Parameters.AddWithValue("@id_produto_composto_link", dr.Get<long>("id_produto_composto"));
                expComposicao.Parameters.AddWithValue("@id_produto_item_link", dr.Get<long>("id_produto_item"));
                expComposicao.Parameters.AddWithValue("@data_hora_criado", DateTime.Now.ToIso8601String());
                // The quantity is copied as a decimal without conversion.
                expComposicao.Parameters.AddWithValue("@qtd", dr.Get<decimal>("qtd"));
                // Read as a long and passed as is.
                expComposicao.Parameters.AddWithValue("@id_topping_pizza_ifood", dr.Get<long>("id_topping_pizza_ifood"));
                expComposicao.ExecuteNonQuery();
            });
        }
        /// <summary>
        /// Exports complement groups (opcao_produto) of subgroups that have products. The join
        /// repeats an option once per product, and DISTINCT removes the repeats. Each exported
        /// option is paired with its source id in exp_link_prod_complemento for
        /// ExportarItensComplementos.
        /// </summary>
        private void ExportarComplementos(NpgsqlConnection conn, SQLiteConnection naviConn, Action<string> notify = null) {
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
            NpgsqlCommand cmdComplementos = new NpgsqlCommand(@"
                SELECT DISTINCT
                    opcao_produto.id_opcao_produto,
                    opcao_produto.id_prod_subgrupo,
                    opcao_produto.nome,
                    opcao_produto.limite_minimo,
                    opcao_produto.limite_maximo,
                    opcao_produto.tipo_complemento,
                    Count(opcao_produto.nome) OVER(PARTITION BY opcao_produto.id_prod_subgrupo, Upper(Trim(opcao_produto.nome))) > 1 AS nome_repetido,
                    Count(*) OVER() AS total
                FROM
                    opcao_produto
                INNER JOIN prod_subgrupo ON prod_subgrupo.id_prod_subgrupo = opcao_produto.id_prod_subgrupo
                INNER JOIN produto ON produto.id_prod_subgrupo = prod_subgrupo.id_prod_subgrupo
                ORDER BY
                    opcao_produto.id_opcao_produto;
            ", conn);
            notify?.Invoke("Buscando complementos");
            int count = 0;
            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(cmdComplementos, (dr) => {
                count++;
                notify?.Invoke($"Exportando complementos\n{count}/{dr.Get<long>("total")}");
                ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                SQLiteCommand expComplementos = new SQLiteCommand(@"
                    INSERT INTO prod_complemento (
                        id_prod_complemento,
                        id_prod_subgrupo,
                        nome,
                        data_hora_criado,
                        limite_minimo,
                        limite_maximo,
                        tipo_complemento
                    ) VALUES (
                        @id_prod_complemento,
                        (SELECT id_prod_subgrupo FROM exp_link_prod_subgrupo WHERE id_prod_subgrupo_link = @id_prod_subgrupo_link),
                        @nome,
                        @data_hora_criado,
                        @limite_minimo,
                        @limite_maximo,
                        @tipo_complemento
                    );", naviConn);
                // New complement key, stored in the complement row and in its link row.
                string idProdComplemento = Guid.NewGuid().ToString();
                expComplementos.Parameters.AddWithValue("@id_prod_complemento", idProdComplemento);
                // Only subgroups with products are joined here, and those were all exported, so
                // the subgroup lookup finds a row.
                expComplementos.Parameters.AddWithValue("@id_prod_subgrupo_link", dr.Get<long>("id_prod_subgrupo"));
                // Names flagged as repeated within the same subgroup get the running position
                // appended, for example 'Borda (5)'.
                expComplementos.Parameters.AddWithValue("@nome", dr.Get<string>("nome") + (dr.Get<bool>("nome_repetido") ? $" ({count})" : ""));
                expComplementos.Parameters.AddWithValue("@data_hora_criado", DateTime.Now.ToIso8601String());
                // The minimum and maximum limits and the complement type are copied as integers
                // without range checks.
                expComplementos.Parameters.AddWithValue("@limite_minimo", dr.Get<int>("limite_minimo"));
                expComplementos.Parameters.AddWithValue("@limite_maximo", dr.Get<int>("limite_maximo"));
                expComplementos.Parameters.AddWithValue("@tipo_complemento", dr.Get<int>("tipo_complemento"));
                expComplementos.ExecuteNonQuery();

                // Link row keyed by the source id_opcao_produto. ExportarItensComplementos reads
                // it to attach items to this complement.
                expComplementos = new SQLiteCommand(@"
                    INSERT INTO exp_link_prod_complemento (
                        id_prod_complemento,
                        id_opcao_produto_link
                    ) VALUES (
                        @id_prod_complemento,
                        @id_opcao_produto_link
                    );", naviConn);
                expComplementos.Parameters.AddWithValue("@id_prod_complemento", idProdComplemento);
                expComplementos.Parameters.AddWithValue("@id_opcao_produto_link", dr.Get<long>("id_opcao_produto"));
                expComplementos.ExecuteNonQuery();
            });
        }
        /// <summary>
        /// Exports the items of the complements exported above. The same joins through subgroup and
        /// product restrict them to complements that ExportarComplementos wrote, so each item finds
        /// its parent through exp_link_prod_complemento.
        /// </summary>
        private void ExportarItensComplementos(NpgsqlConnection conn, SQLiteConnection naviConn, Action<string> notify = null) {
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
            NpgsqlCommand cmdComplementos = new NpgsqlCommand(@"
                SELECT DISTINCT
                    opcao_produto_item.id_opcao_produto_item,
                    opcao_produto_item.descricao,
                    opcao_produto_item.preco,
                    opcao_produto_item.id_opcao_produto,
                    opcao_produto_item.id_edge_crust_pizza_ifood,
                    Count(opcao_produto_item.descricao) OVER(PARTITION BY opcao_produto_item.id_opcao_produto, Upper(Trim(opcao_produto_item.descricao))) > 1 AS descricao_repetida,
                    Count(*) OVER() AS total
                FROM
                    opcao_produto_item
                INNER JOIN opcao_produto ON opcao_produto.id_opcao_produto = opcao_produto_item.id_opcao_produto
                INNER JOIN prod_subgrupo ON prod_subgrupo.id_prod_subgrupo = opcao_produto.id_prod_subgrupo
                INNER JOIN produto ON produto.id_prod_subgrupo = prod_subgrupo.id_prod_subgrupo
                ORDER BY
                    opcao_produto_item.id_opcao_produto_item;
            ", conn);
            notify?.Invoke("Buscando itens dos complementos");
            int count = 0;
            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(cmdComplementos, (dr) => {
                count++;
                notify?.Invoke($"Exportando itens dos complementos\n{count}/{dr.Get<long>("total")}");
                ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                SQLiteCommand expComplementos = new SQLiteCommand(@"
                    INSERT INTO prod_complemento_item (
                        id_prod_complemento_item,
                        id_prod_complemento,
                        data_hora_criado,
                        descricao,
                        preco,
                        id_prod_complemento_item_ifood
                    ) VALUES (
                        @id_prod_complemento_item,
                        (SELECT id_prod_complemento FROM exp_link_prod_complemento WHERE id_opcao_produto_link = @id_opcao_produto_link),
                        @data_hora_criado,
                        @descricao,
                        @preco,
                        @id_prod_complemento_item_ifood
                    );", naviConn);
                // Each item gets a new GUID. Nothing refers to it afterwards, so no link row is
                // written.
                string idProdComplementoItem = Guid.NewGuid().ToString();
                expComplementos.Parameters.AddWithValue("@id_prod_complemento_item", idProdComplementoItem);
                // The parent is matched on the source id_opcao_produto stored by
                // ExportarComplementos.
                expComplementos.Parameters.AddWithValue("@id_opcao_produto_link", dr.Get<long>("id_opcao_produto"));
                expComplementos.Parameters.AddWithValue("@data_hora_criado", DateTime.Now.ToIso8601String());
                // Repeated descriptions are detected per complement and suffixed with the running
                // position over all items.
                expComplementos.Parameters.AddWithValue("@descricao", dr.Get<string>("descricao") + (dr.Get<bool>("descricao_repetida") ? $" ({count})" : ""));
                expComplementos.Parameters.AddWithValue("@preco", dr.Get<decimal>("preco"));
                // The source id_edge_crust_pizza_ifood is written to
                // id_prod_complemento_item_ifood as a long.
                expComplementos.Parameters.AddWithValue("@id_prod_complemento_item_ifood", dr.Get<long>("id_edge_crust_pizza_ifood"));
                expComplementos.ExecuteNonQuery();
            });
        }
        /// <summary>
        /// Works in two phases. First each client row is inserted and linked, and its main address
        /// is kept in memory by source id. Then extra addresses are loaded for those ids, the main
        /// addresses are added as 'Principal', and every address whose city code resolves is
        /// written. Clients without a matching cidade row are left out by the inner join.
        /// </summary>
        private void ExportarClientes(NpgsqlConnection conn, SQLiteConnection naviConn, Action<string> notify = null) {
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
            // Keyed by source id_cliente. It holds the new GUID and the main address of each
            // exported client until the address phase.
            Dictionary<long, ClsExportacaoCliente> clientes = new Dictionary<long, ClsExportacaoCliente>();
            NpgsqlCommand cmdExpClientes = new NpgsqlCommand(@"
                SELECT
                    cliente.id_cliente, 
                    cliente.nome, 
                    cliente.email, 
                    cliente.cpf, 
                    cliente.cnpj,
                    cliente.rg, 
                    cliente.insc_estadual, 
                    cliente.fone[1] as fone,
                    cliente.logradouro, 
                    cliente.numero, 
                    cliente.cep, 
                    cliente.complemento, 
                    cliente.bairro, 
                    cliente.id_cidade,
                    cliente.inativo,
                    cidade.*,
                    cliente.ponto_referencia,
                    Count(cliente.nome) OVER(PARTITION BY Upper(Trim(cliente.nome))) > 1 AS nome_repetido,
                    Count(cliente.insc_estadual) OVER(PARTITION BY Upper(Trim(cliente.insc_estadual))) > 1 AS insc_estadual_repetida,
                    Count(*) OVER() AS total
                FROM
                    cliente
                    INNER JOIN cidade using (id_cidade)
                ORDER BY
                    cliente.id_cliente
            ", conn);
            notify?.Invoke("Buscando clientes");
            int count = 0;
            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(cmdExpClientes, (dr) => {
                count++;
                notify?.Invoke($"Exportando clientes\n{count}/{dr.Get<long>("total")}");
                ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                SQLiteCommand expClientes = new SQLiteCommand(@"
                INSERT INTO cliente (
                    id_cliente, 
                    data_hora_criado, 
                    data_hora_deletado, 
                    nome, 
                    email, 
                    cnpj, 
                    cpf, 
                    rg, 
                    fone, 
                    inscricao_estadual
                ) VALUES (
                    @id_cliente, 
                    @data_hora_criado, 
                    @data_hora_deletado, 
                    @nome,
                    @email, 
                    @cnpj, 
                    @cpf, 
                    @rg, 
                    @fone, 
                    @inscricao_estadual
                );", naviConn);
                string idCliente = Guid.NewGuid().ToString();
                expClientes.Parameters.AddWithValue("@id_cliente", idCliente);
                expClientes.Parameters.AddWithValue("@data_hora_criado", DateTime.Now.ToIso8601String());
                // Inactive clients are kept but soft-deleted with the export time.
                expClientes.Parameters.AddWithValue("@data_hora_deletado", dr.Get<bool>("inativo") ? DateTime.Now.ToIso8601String() : null);
                // Clients whose names match after Upper(Trim) get their running position appended,
                // for example 'Maria (7)'.
                expClientes.Parameters.AddWithValue("@nome", dr.Get<string>("nome") + (dr.Get<bool>("nome_repetido") ? $" ({count})" : ""));
                expClientes.Parameters.AddWithValue("@email", dr.Get<string>("email"));
                // CNPJ and CPF are masked by the helpers below. Values that are not 14 or 11
                // characters long pass through unchanged.
                expClientes.Parameters.AddWithValue("@cnpj", FormatarCnpj(dr.Get<string>("cnpj")));
                expClientes.Parameters.AddWithValue("@cpf", FormatarCpf(dr.Get<string>("cpf")));
                expClientes.Parameters.AddWithValue("@rg", dr.Get<string>("rg"));
                // The query already picked the first element of the fone array.
                expClientes.Parameters.AddWithValue("@fone", dr.Get<string>("fone"));
                // A state registration shared by several clients after Upper(Trim) is dropped for
                // all of them. Count ignores nulls, so clients without one are never flagged.
                // Example: two clients with '123' both get null, and a client with a unique '456'
                // keeps it.
                expClientes.Parameters.AddWithValue("@inscricao_estadual", dr.Get<bool>("insc_estadual_repetida") ? null : dr.Get<string>("insc_estadual"));
                expClientes.ExecuteNonQuery();

                // Link row read by ExportarContasPagarReceber to resolve the client of each
                // receivable.
                expClientes = new SQLiteCommand(@"
                    INSERT INTO exp_link_cliente (id_cliente, id_cliente_link) 
                    VALUES (@id_cliente, @id_cliente_link);", naviConn);
                expClientes.Parameters.AddWithValue("@id_cliente", idCliente);
                expClientes.Parameters.AddWithValue("@id_cliente_link", dr.Get<long>("id_cliente"));
                expClientes.ExecuteNonQuery();

                // The address columns of the client row are kept here. In the second phase they
                // become the 'Principal' address.
                ClsExportacaoCliente cliente = new ClsExportacaoCliente() {
                    IdCliente = dr.Get<long>("id_cliente"),
                    IDClienteNavi = idCliente,
                    LogradouroPrincipal = dr.Get<string>("logradouro"),
                    NumeroPrincipal = dr.Get<string>("numero"),
                    CepPrincipal = dr.Get<string>("cep"),
                    ComplementoPrincipal = dr.Get<string>("complemento"),
                    BairroPrincipal = dr.Get<string>("bairro"),
                    IdCidadePrincipal = dr.Get<long>("id_cidade"),
                    PontoReferencia = dr.Get<string>("ponto_referencia")
                };
                // Indexer assignment, so a repeated source id would replace the earlier entry
                // instead of throwing.
                clientes[cliente.IdCliente] = cliente;
            });

            // Collects extra and main addresses before anything is written, so both kinds go
            // through the same city check and insert.
            List<ClsExportacaoClienteEndereco> todosEnderecos = new List<ClsExportacaoClienteEndereco>();
            NpgsqlCommand cmd = new NpgsqlCommand(@"
                SELECT 
                    id_cliente_endereco, 
                    nome, 
                    id_cliente, 
                    logradouro, 
                    numero, 
                    complemento, 
                    bairro, 
                    cep, 
                    id_cidade, 
                    ponto_referencia
                FROM cliente_endereco
                WHERE id_cliente = ANY(@ids_clientes)
            ", conn);
            // The source ids are sent as one array parameter for ANY. Only addresses of exported
            // clients are read, and with no clients the array is empty and no address matches.
            cmd.Parameters.AddWithValue("ids_clientes", clientes.Keys.ToList());
            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(cmd, (drEnd) => {
                // Extra addresses get new GUIDs up front and are marked as not principal.
                todosEnderecos.Add(new ClsExportacaoClienteEndereco() {
                    IdClienteEndereco = Guid.NewGuid().ToString(),
                    Nome = drEnd.Get<string>("nome"),
                    IdCliente = drEnd.Get<long>("id_cliente"),
                    Logradouro = drEnd.Get<string>("logradouro"),
                    Numero = drEnd.Get<string>("numero"),
                    Complemento = drEnd.Get<string>("complemento"),
                    Bairro = drEnd.Get<string>("bairro"),
                    Cep = drEnd.Get<string>("cep"),
                    IdCidade = drEnd.Get<long>("id_cidade"),
                    PontoReferencia = drEnd.Get<string>("ponto_referencia"),
                    Principal = false
                });
            });

            notify?.Invoke("Exportando endereços...");
            // The main address of each client is added after the extras, so it is written last for
            // that client.
            foreach (ClsExportacaoCliente clienteMatriz in clientes.Values) {
                todosEnderecos.Add(new ClsExportacaoClienteEndereco() {
                    IdClienteEndereco = Guid.NewGuid().ToString(),
                    Nome = "Principal",
                    IdCliente = clienteMatriz.IdCliente,
                    Logradouro = clienteMatriz.LogradouroPrincipal,
                    Numero = clienteMatriz.NumeroPrincipal,
                    Complemento = clienteMatriz.ComplementoPrincipal,
                    Bairro = clienteMatriz.BairroPrincipal,
                    Cep = clienteMatriz.CepPrincipal,
                    IdCidade = clienteMatriz.IdCidadePrincipal,
                    PontoReferencia = clienteMatriz.PontoReferencia,
                    Principal = true
                });
            }

            // One pass per address. Each pass makes a separate PostgreSQL query for the city code
            // and one SQLite insert.
            foreach (ClsExportacaoClienteEndereco endExportar in todosEnderecos) {
                long codCidadeNavi = 0;
                // Navi cities are matched by code, not by the source id_cidade, so the source
                // cod_cidade is fetched for each address.
                NpgsqlCommand cmdGetCodCidade = new NpgsqlCommand(
                    "SELECT cod_cidade FROM cidade WHERE id_cidade = @idCidade", conn);
                cmdGetCodCidade.Parameters.AddWithValue("@idCidade", endExportar.IdCidade);
                object codCidadeResult = cmdGetCodCidade.ExecuteScalar();
                if (codCidadeResult != null && codCidadeResult != DBNull.Value) {
                    codCidadeNavi = Convert.ToInt64(codCidadeResult);
                } else {
                    // An address whose id_cidade has no cidade row, or has a null cod_cidade, is
                    // skipped, and the client is kept without it.
                    continue;
                }

                SQLiteCommand expClienteEndereco = new SQLiteCommand(@"
                    INSERT INTO cliente_endereco (
                        id_cliente_endereco,
                        data_hora_criado,
                        logradouro, 
                        numero, 
                        cep, 
                        complemento,
                        bairro, 
                        ponto_referencia, 
                        id_cliente, 
                        id_cidade, 
                        nome, 
                        principal
                    ) VALUES (
                        @id_cliente_endereco,
                        @data_hora_criado,
                        @logradouro, 
                        @numero, 
                        @cep, 
                        @complemento,
                        @bairro, 
                        @ponto_referencia, 
                        @id_cliente, 
                        (SELECT id_cidade FROM cidade WHERE codigo_cidade = @codigo_cidade), 
                        @nome, 
                        @principal
                );", naviConn);
                // Every address's IdCliente comes from the dictionary keys, through the ANY filter
                // or the loop over clientes.Values, so this lookup finds the client and supplies
                // its new GUID.
                ClsExportacaoCliente clienteOriginal = clientes[endExportar.IdCliente];
                expClienteEndereco.Parameters.AddWithValue("@id_cliente_endereco", endExportar.IdClienteEndereco);
                expClienteEndereco.Parameters.AddWithValue("@data_hora_criado", DateTime.Now.ToIso8601String());
                expClienteEndereco.Parameters.AddWithValue("@logradouro", endExportar.Logradouro);
                expClienteEndereco.Parameters.AddWithValue("@numero", endExportar.Numero);
                expClienteEndereco.Parameters.AddWithValue("@cep", endExportar.Cep);
                expClienteEndereco.Parameters.AddWithValue("@complemento", endExportar.Complemento);
                expClienteEndereco.Parameters.AddWithValue("@bairro", endExportar.Bairro);
                expClienteEndereco.Parameters.AddWithValue("@ponto_referencia", endExportar.PontoReferencia);
                expClienteEndereco.Parameters.AddWithValue("@id_cliente", clienteOriginal.IDClienteNavi);
                // The code fetched above is resolved to the Navi id_cidade by the subquery. It is
                // NULL when the copy has no city with that code.
                expClienteEndereco.Parameters.AddWithValue("@codigo_cidade", codCidadeNavi); 
                expClienteEndereco.Parameters.AddWithValue("@nome", endExportar.Nome);
                // true only for the address built from the client row itself.
                expClienteEndereco.Parameters.AddWithValue("@principal", endExportar.Principal);
                expClienteEndereco.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Exports open receivables of clients only: parcels with a null liquidacao,
        /// credito_ou_debito true and tipo_fonte 'cliente'. Each parcel becomes one
        /// conta_pagar_receber row.
        /// </summary>
        private void ExportarContasPagarReceber(NpgsqlConnection conn, SQLiteConnection naviConn, Action<string> notify = null) {
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
            NpgsqlCommand cmdExpFinanceiro = new NpgsqlCommand(@"
                SELECT
                    vw_contas_pagar_receber.id_pc_lancamento_parcela,
                    vw_contas_pagar_receber.id_fonte as id_cliente,
                    vw_contas_pagar_receber.valor_parcela,
                    vw_contas_pagar_receber.vencimento,
                    vw_contas_pagar_receber.documento,
                    vw_contas_pagar_receber.emissao as data_hora_criado,
                    Count(*) OVER() AS total
                FROM
                    vw_contas_pagar_receber
                WHERE
                    liquidacao is NULL
                    AND credito_ou_debito --Por enquanto o Navi só tem crediário
                    AND tipo_fonte = 'cliente'
                ORDER BY
                    vw_contas_pagar_receber.id_pc_lancamento_parcela;
            ", conn);
            notify?.Invoke($"Buscando contas a receber");
            int count = 0;
            string guidVendaFake = null;
            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(cmdExpFinanceiro, (dr) => {
                count++;
                notify?.Invoke($"Exportando contas a receber\n{count}/{dr.Get<long>("total")}");
                ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                SQLiteCommand expFinanceiro = new SQLiteCommand(@"
                    INSERT INTO conta_pagar_receber (
                        id_conta_pagar_receber, 
                        data_hora_criado, 
                        tipo_conta, 
                        id_cliente, 
                        id_venda, 
                        id_venda_forma_pagamento,
                        positiva_negativa, 
                        valor, 
                        vencimento, 
                        documento
                    ) VALUES (
                        @id_conta_pagar_receber, 
                        @data_hora_criado, 
                        @tipo_conta, 
                        (SELECT id_cliente FROM exp_link_cliente WHERE id_cliente_link = @id_cliente_link), 
                        @id_venda, 
                        @id_venda_forma_pagamento,
                        @positiva_negativa, 
                        @valor, 
                        @vencimento, 
                        @documento
                    );", naviConn);
                string guidContaPagarReceber = Guid.NewGuid().ToString();
                // One new GUID per parcel. The source parcel id is not stored.
                expFinanceiro.Parameters.AddWithValue("@id_conta_pagar_receber", guidContaPagarReceber);
                expFinanceiro.Parameters.AddWithValue("@data_hora_criado", DateTime.Now.ToIso8601String());
                // tipo_conta 0 and positiva_negativa true are the same for every parcel.
                expFinanceiro.Parameters.AddWithValue("@tipo_conta", 0);
                // Resolved through exp_link_cliente, which ExportarClientes filled. The subquery
                // yields NULL when the source client was not exported, for example because it had
                // no cidade row.
                expFinanceiro.Parameters.AddWithValue("@id_cliente_link", dr.Get<long>("id_cliente"));
                expFinanceiro.Parameters.AddWithValue("@id_venda", guidVendaFake);
                // Exported receivables carry no payment method of a sale.
                expFinanceiro.Parameters.AddWithValue("@id_venda_forma_pagamento", null);
                expFinanceiro.Parameters.AddWithValue("@positiva_negativa", true);
                expFinanceiro.Parameters.AddWithValue("@valor", dr.Get<decimal>("valor_parcela"));
                // Only the due date is taken from the source date, converted to an ISO 8601
                // string.
                expFinanceiro.Parameters.AddWithValue("@vencimento", dr.Get<DateTime>("vencimento").ToIso8601String());
                expFinanceiro.Parameters.AddWithValue("@documento", dr.Get<string>("documento"));
                expFinanceiro.ExecuteNonQuery();
            });
        }
        /// <summary>
        /// Writes one config_balanca_etiquetadora row for each config_produto row. The model is
        /// fixed to 1, and the two flags are written as booleans.
        /// </summary>
        private void ExportarConfigBalancaEtiquetadora(NpgsqlConnection conn, SQLiteConnection naviConn, Action<string> notify = null) {
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
            NpgsqlCommand cmdConfigBalanca = new NpgsqlCommand(@"
                SELECT 
                    casas_decimais_peso_ou_valor_balanca,
                    usar_balanca,
                    informar_peso_ou_valor_balanca,
                    Count(*) OVER() as total
                FROM config_produto;
            ", conn);
            notify?.Invoke($"Buscando dados da balança");
            int count = 0;
            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(cmdConfigBalanca, (dr) => {
                count++;
                notify?.Invoke($"Exportando configuração da balança etiquetadora\n{count}/{dr.Get<long>("total")}");
                ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                SQLiteCommand expConfigBalanca = new SQLiteCommand(@"
                    INSERT INTO config_balanca_etiquetadora (
                        id_config_balanca_etiquetadora, 
                        data_hora_criado, 
                        casas_decimais, 
                        habilitado_balanca_etiquetadora, 
                        modo_utilizacao,
                        modelo_balanca_etiquetadora
                    ) VALUES (
                        @id_config_balanca_etiquetadora, 
                        @data_hora_criado, 
                        @casas_decimais, 
                        @habilitado_balanca_etiquetadora, 
                        @modo_utilizacao,
                        @modelo_balanca_etiquetadora
                    );", naviConn);
                // The GUID is generated inline because nothing refers to this row.
                expConfigBalanca.Parameters.AddWithValue("@id_config_balanca_etiquetadora", Guid.NewGuid().ToString());
                expConfigBalanca.Parameters.AddWithValue("@data_hora_criado", DateTime.Now.ToIso8601String());
                expConfigBalanca.Parameters.AddWithValue("@casas_decimais", dr.Get<int>("casas_decimais_peso_ou_valor_balanca"));
                expConfigBalanca.Parameters.AddWithValue("@habilitado_balanca_etiquetadora", dr.Get<bool>("usar_balanca"));
                // The source flag for entering weight or value is written as the boolean
                // modo_utilizacao.
                expConfigBalanca.Parameters.AddWithValue("@modo_utilizacao", dr.Get<bool>("informar_peso_ou_valor_balanca"));
                expConfigBalanca.Parameters.AddWithValue("@modelo_balanca_etiquetadora", 1);
                expConfigBalanca.ExecuteNonQuery();
            });
        }
        /// <summary>
        /// Exports suppliers that have a CPF/CNPJ and a matching cidade row. No link table is
        /// written, because nothing exported later refers to suppliers.
        /// </summary>
        private void ExportarFornecedor(NpgsqlConnection conn, SQLiteConnection naviConn, Action<string> notify = null) {
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
            NpgsqlCommand cmd = new NpgsqlCommand(@"
                SELECT 
                    nome_fantasia,
                    logradouro,
                    bairro,
                    cpf_cnpj,
                    razao_social,
                    insc_estadual,
                    cep,
                    numero,
                    fone,
                    complemento,
                    cidade.*,
                    Count(*) OVER() as total
                FROM fornecedor
                INNER JOIN cidade using(id_cidade)
                WHERE cpf_cnpj IS NOT NULL;
            ", conn);
            notify?.Invoke($"Buscando fornecedor");
            int count = 0;
            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(cmd, (dr) => {
                count++;
                notify?.Invoke($"Exportando fornecedor\n{count}/{dr.Get<long>("total")}");
                ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                SQLiteCommand cmdExp = new SQLiteCommand(@"
                        INSERT INTO fornecedor (
                            id_fornecedor,
                            data_hora_criado,
                            nome_fantasia,
                            logradouro,
                            bairro,
                            cpf_cnpj,
                            razao_social,
                            inscricao_estadual,
                            cep,
                            numero,
                            fone,
                            complemento,
                            id_cidade
                        ) VALUES (
                            @id_fornecedor,
                            @data_hora_criado,
                            @nome_fantasia,
                            @logradouro,
                            @bairro,
                            @cpf_cnpj,
                            @razao_social,
                            @inscricao_estadual,
                            @cep,
                            @numero,
                            @fone,
                            @complemento,
                            (SELECT id_cidade FROM cidade WHERE codigo_cidade = @codigo_cidade)
                        );", naviConn);

                // fone is an array column. The first number is written, and a null or empty array
                // gives null.
                string[] fones = dr.Get<string[]>("fone");
                string fonePrincipalFornecedor = fones?.FirstOrDefault();

                cmdExp.Parameters.AddWithValue("@id_fornecedor", Guid.NewGuid().ToString());
                cmdExp.Parameters.AddWithValue("@data_hora_criado", DateTime.Now.ToIso8601String());
                cmdExp.Parameters.AddWithValue("@nome_fantasia", dr.Get<string>("nome_fantasia"));
                cmdExp.Parameters.AddWithValue("@logradouro", dr.Get<string>("logradouro"));
                cmdExp.Parameters.AddWithValue("@bairro", dr.Get<string>("bairro"));
                // The supplier's CPF/CNPJ is copied as stored, without the masking applied to
                // clients.
                cmdExp.Parameters.AddWithValue("@cpf_cnpj", dr.Get<string>("cpf_cnpj"));
                cmdExp.Parameters.AddWithValue("@razao_social", dr.Get<string>("razao_social"));
                cmdExp.Parameters.AddWithValue("@inscricao_estadual", dr.Get<string>("insc_estadual"));
                cmdExp.Parameters.AddWithValue("@cep", dr.Get<string>("cep"));
                cmdExp.Parameters.AddWithValue("@numero", dr.Get<string>("numero"));
                cmdExp.Parameters.AddWithValue("@fone", fonePrincipalFornecedor);
                cmdExp.Parameters.AddWithValue("@complemento", dr.Get<string>("complemento"));
                // The city is resolved by code as for the company: the source cod_cidade is
                // matched against codigo_cidade in the copy, and no match gives NULL.
                cmdExp.Parameters.AddWithValue("@codigo_cidade", dr.Get<int>("cod_cidade", 0));
                cmdExp.ExecuteNonQuery();
            });
        }
        /// <summary>
        /// Masks a 14-character CNPJ by slicing it. Example: "12345678000190" becomes
        /// "12.345.678/0001-90". Null, blank and any other length are returned as given, so an
        /// already masked 18-character value passes through unchanged.
        /// </summary>
        private string FormatarCnpj(string cnpj) {
            if (string.IsNullOrWhiteSpace(cnpj) || cnpj.Length != 14)
                return cnpj;
            return $"{cnpj.Substring(0, 2)}.{cnpj.Substring(2, 3)}.{cnpj.Substring(5, 3)}/{cnpj.Substring(8, 4)}-{cnpj.Substring(12, 2)}";
        }
        /// <summary>
        /// Masks an 11-character CPF with a numeric format. Example: "01234567890" parses to
        /// 1234567890, and the zero-padded pattern restores the leading zero as "012.345.678-90".
        /// Other lengths are returned unchanged. An 11-character value that is not all digits makes
        /// Convert.ToUInt64 throw a FormatException, which ends the export.
        /// </summary>
        private string FormatarCpf(string cpf) {
            if (string.IsNullOrWhiteSpace(cpf) || cpf.Length != 11)
                return cpf;
            return Convert.ToUInt64(cpf).ToString(@"000\.000\.000\-00");
        }
        /// <summary>
        /// Maps the source platform to Navi's numbering: 0 to 2, 2 to 0 and 3 to 1. Any other value
        /// leaves the result null.
        /// </summary>
        private int? TratarPlataformaVenda(int plataformaVinculada) {
            int? plataformaVenda = null;
            switch (plataformaVinculada) {
                case 0:
                    plataformaVenda = 2; break;
                case 2:
                    plataformaVenda = 0; break;
                case 3:
                    plataformaVenda = 1; break;
            }
            return plataformaVenda;
        }
        /// <summary>
        /// Returns the CST only if it exactly matches one of the five listed codes, otherwise
        /// cstIcmsDefault. Products pass no default and get null, while the fiscal configuration
        /// passes "500". A null or padded input such as " 102" never matches.
        /// </summary>
        private string TratarCstIcms(string cstIcmsLink, string cstIcmsDefault = null) {
            List<string> cstIcmsValidas = new List<string>() {
                "102",
                "103",
                "300",
                "400",
                "500",
            };
            if (cstIcmsValidas.Any(it => it == cstIcmsLink))
                return cstIcmsLink;
            else
                return cstIcmsDefault;
        }
        /// <summary>
        /// Returns the CST only on an exact match with the listed two-digit codes, otherwise "99".
        /// Example: "1" is not "01", so it becomes "99", and null also becomes "99".
        /// </summary>
        private string TratarCstPisCofins(string cstPisCofinsLink) {
            List<string> cstPisCofinsValidas = new List<string>() {
                "01",
                "02",
                "03",
                "04",
                "05",
                "06",
                "07",
                "08",
                "09",
                "99",
            };
            if (cstPisCofinsValidas.Any(it => it == cstPisCofinsLink))
                return cstPisCofinsLink;
            else
                return "99";
        }
        /// <summary>
        /// Clears these four tables of the copy before the export steps fill them. Units, groups
        /// and subgroups then hold only exported rows, and caixa closings start empty.
        /// </summary>
        private void DeletarRegistrosPadroes(SQLiteConnection naviConn) {
            SQLiteCommand deleteRegistrosPadroes = new SQLiteCommand(@"
                DELETE FROM fechamento_caixa;
                DELETE FROM prod_unidade;
                DELETE FROM prod_subgrupo;
                DELETE FROM prod_grupo;
            ", naviConn);
            deleteRegistrosPadroes.ExecuteNonQuery();
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
        }
        /// <summary>
        /// Creates ordinary tables, not TEMP ones, so they remain in the exported file. Each table
        /// pairs a new GUID text key with the source integer id. CREATE TABLE fails if the base
        /// backup already has one of them, which ends the export before any data is written.
        /// </summary>
        private void CriarTabelasTemporarias(SQLiteConnection naviConn) {
            SQLiteCommand criarTabelasTemporarias = new SQLiteCommand(@"
                CREATE TABLE exp_link_cliente(id_cliente TEXT not null, id_cliente_link INTEGER not null);
                CREATE TABLE exp_link_prod_unidade(id_prod_unidade TEXT not null, id_prod_unidade_link INTEGER not null);
                CREATE TABLE exp_link_prod_grupo(id_prod_grupo TEXT not null, id_prod_grupo_link INTEGER not null);
                CREATE TABLE exp_link_prod_subgrupo(id_prod_subgrupo TEXT not null, id_prod_subgrupo_link INTEGER not null);
                CREATE TABLE exp_link_produto(id_produto TEXT not null, id_produto_link INTEGER not null);
                CREATE TABLE exp_link_prod_complemento(id_prod_complemento TEXT not null, id_opcao_produto_link INTEGER not null);", naviConn);
            criarTabelasTemporarias.ExecuteNonQuery();
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
        }
        private int GetVersaoBancoNaviVendas(SQLiteConnection naviConnection) {
            SQLiteCommand cmdGetVersaoBanco = new SQLiteCommand("PRAGMA user_version;", naviConnection);
            SQLiteDataReader drGetVersaoBanco = cmdGetVersaoBanco.ExecuteReader();
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
            int versao = 0;
            while (drGetVersaoBanco.Read()) {
                versao = drGetVersaoBanco.Get<int>("user_version");
            }
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
            return versao;
        }
        /// <summary>
        /// Entry point from the UI. The user chooses the destination file, which defaults to
        /// navi_db.db. On OK the export is started through ClsAndamentoThread and the chosen path
        /// is returned. On any other dialog result an exception is thrown.
        /// </summary>
        public static string Exportar() {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.FileName = "navi_db.db";
            sfd.AddExtension = true;
            sfd.DefaultExt = "db";
            sfd.Title = "Exportação - Navi Vendas";
            sfd.Filter = "Bkp Navi Vendas (*.db)|*.db";
            DialogResult boleano = sfd.ShowDialog();
            if (boleano == DialogResult.OK) {
                // The callback sends progress messages to pStatusChanged and passes any exception
                // to pErroOcorrido. It calls pMetodoConcluido in every case through the finally
                // block.
                ClsAndamentoThread.GetInstancia().ExecutarComCancelamento((pStatusChanged, pErroOcorrido, pMetodoConcluido, pParams) => {
                    try {
                        ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                        // A fresh instance per run, so VersaoNaviVendasDB is not carried over from
                        // an earlier export.
                        ClsExportacaoNaviVendas migrator = new ClsExportacaoNaviVendas();
                        // sfd.FileName is captured by the lambda and becomes pathBkpNovo. Each
                        // step's notify text is forwarded to pStatusChanged.
                        migrator.ExportarDados(sfd.FileName, (pMsg) => pStatusChanged.Invoke(pMsg));
                    } catch (Exception e) {
                        pErroOcorrido.Invoke(e);
                    } finally {
                        pMetodoConcluido.Invoke();
                    }
                });
                // Returns right after the call to ExecutarComCancelamento. Errors raised inside
                // the callback reach pErroOcorrido rather than this method's caller.
                return sfd.FileName;
            } else {
                // Cancelling the dialog is reported to the caller as an exception, not as a null
                // return.
                throw new Exception("Operação cancelada.");
            }
        }
    }
}
