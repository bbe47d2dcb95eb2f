/*
 * Copies the product catalogue from a NaviVendas SQLite database into the PostgreSQL schema. Most
 * steps depend on the SQLite schema version, which selects which columns are read and written.
 * Products are read once and sent as multi-row INSERT batches of at most maxInserts rows each;
 * every placeholder is made unique with a running counter. After that come the follow-up passes
 * that use the inserted rows: photos, the weighed-at-checkout flag, composition items and the
 * scale-label settings. Each pass finds PostgreSQL ids by looking up the *_navi columns, so the
 * products must be inserted first.
 */
using LinkConfig;
using JalneRo.Padroes;
using JalneRo.Padroes.Extensions;
using Npgsql;
using NpgsqlTypes;
using FenvoVex.Extensions;
using FenvoVex.ThreadManagement.AndamentoThread;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace JalneRo.Administrativo.NaviVenda {
    public partial class ClsImportacaoNaviVendas {
        /// <summary>
        /// Reads products from naviConnection and writes them to PostgreSQL through ClsBDPostgreSQL
        /// in several steps. notify, when given, gets short progress messages. Relies on the class
        /// members VersaoSqliteNaviVendas and maxInserts, and on produto, prod_unidade and
        /// prod_subgrupo already holding their *_navi keys, because the INSERT resolves unit and
        /// subgroup through subqueries on those keys.
        /// </summary>
        private void ImportarProdutos(SQLiteConnection naviConnection, Action<string> notify = null) {

            // Holds every label-scale product code already present in the source, as strings.
            // GerarCodigoProdutoFinal receives it for each product. It stays empty on schema
            // versions below 114.
            var codigosBalanca = new HashSet<string>();
            // The codigo_produto_balanca_etiquetadora column is only read from schema version 114
            // on, matching the later produto_balanca column and the scale configuration step.
            if (VersaoSqliteNaviVendas >= 114) {

                var cmdProdCodBalanc = new SQLiteCommand("SELECT codigo_produto_balanca_etiquetadora FROM produto WHERE codigo_produto_balanca_etiquetadora IS NOT NULL", naviConnection);
                using (SQLiteDataReader readerBalanca = cmdProdCodBalanc.ExecuteReader()) {
                    while (readerBalanca.Read())
                        codigosBalanca.Add(readerBalanca.GetInt32(0).ToString());
                }
            }

            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
            notify?.Invoke("Carregando produtos");

            // The inner query takes produto rows that are not deleted, are not named 'PRODUTO
            // FINANCEIRO' and, from version 40, are of composition type 1 or have at least one
            // live composition item. Because AND binds tighter than OR, any product tied to a sale
            // is also taken, even when deleted. DISTINCT folds the repeated rows that the sale
            // joins produce. The outer window COUNT marks a row as repetido when another row has
            // the same description after CR/LF removal and uppercasing.
            var cmdProdutos = new SQLiteCommand(@"
                SELECT 
                    Count() OVER(PARTITION BY UPPER(REPLACE(REPLACE(produto.descricao, char(13), ''), char(10),''))) > 1 AS repetido,
                    REPLACE(REPLACE(produto.descricao, char(13),''), char(10),'') as descricao,
                    *
                FROM (
                    SELECT DISTINCT
                        produto.* 
                    FROM 
                        produto
                        LEFT JOIN venda_item USING (id_produto)
                        LEFT JOIN venda USING (id_venda)
                    WHERE
                        produto.data_hora_deletado IS NULL
                        AND UPPER(produto.descricao) <> 'PRODUTO FINANCEIRO'
                        " + (VersaoSqliteNaviVendas >= 40 ? @"
                                        AND (
                                            produto.tipo_produto_composicao = 1 
                                            OR 
                                            (
                                                SELECT COUNT(*) 
                                                FROM prod_composicao_item 
                                                WHERE 
                                                  prod_composicao_item.id_produto_composto = produto.id_produto AND 
                                                  prod_composicao_item.data_hora_deletado IS NULL
                                            ) > 0
                                        )
                                    " : "") + @"
                        OR NOT id_venda IS NULL
                    ) as produto;", naviConnection);
            // Read forward only: the batching loop below resumes this reader after each flush, so
            // rows are consumed exactly once across all batches.
            var readerProdutos = cmdProdutos.ExecuteReader();

            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
            // haMais tells whether the reader may still have rows. numeracaoRegistros counts every
            // row and never resets, so parameter names stay unique across the whole import.
            // numeracaoInsert counts rows within the current batch.
            var haMais = true;
            var numeracaoRegistros = 0;
            var numeracaoInsert = 0;
            // Each pass builds one batch. Fresh lists per pass mean each INSERT carries only its
            // own rows and parameters.
            while (haMais) {
                var listaParams = new List<NpgsqlParameter>();
                var listaImport = new List<string>();
                var listaImportFotos = new List<string>();
                // Schema versions below 42 still keep photos on produto, so only those rows feed
                // produto_foto.
                var importarFotos = VersaoSqliteNaviVendas < 42;

                // The inner loop ends either when the reader runs dry (haMais false, which also
                // ends the outer loop) or at the batch limit through the break below (haMais still
                // true).
                while ((haMais = readerProdutos.Read())) {
                    numeracaoRegistros++; numeracaoInsert++;

                    // Deleted rows can only arrive here through the sale branch of the query, and
                    // they are imported with inativo set rather than dropped.
                    var registroDeletado = !readerProdutos.IsDBNull(readerProdutos.GetOrdinal("data_hora_deletado"));
                    var idProdNavi = readerProdutos.GetString(readerProdutos.GetOrdinal("id_produto"));
                    // codigo_sinc is offset by maxInserts. For example, with maxInserts = 500 the
                    // first row gets 501 and the tenth gets 510.
                    var codigoSinc = numeracaoRegistros + maxInserts;
                    // Duplicate descriptions get the running row number appended so they stay
                    // apart. Example: "Coxinha" read as row 5 and "COXINHA" followed by a line
                    // break read as row 9 count as equal, so they become "Coxinha (5)" and
                    // "COXINHA (9)". The second value is the CR/LF-stripped description chosen in
                    // the query.
                    var descricao = readerProdutos.GetInt32(readerProdutos.GetOrdinal("repetido")) == 1 ? $"{readerProdutos.GetString(readerProdutos.GetOrdinal("descricao"))} ({numeracaoRegistros})" : readerProdutos.GetString(readerProdutos.GetOrdinal("descricao"));
                    var idProdUnidadeNavi = readerProdutos.GetString(readerProdutos.GetOrdinal("id_prod_unidade"));
                    var idSubGrupo = readerProdutos.GetString(readerProdutos.GetOrdinal("id_prod_subgrupo"));
                    var idFornecedor = 1;
                    // A NULL cost, extra cost or stock becomes 0, while a NULL tax code becomes a
                    // null object so the parameter is sent without a value.
                    var precoCusto = readerProdutos.IsDBNull(readerProdutos.GetOrdinal("preco_custo")) ? 0 : readerProdutos.GetDecimal(readerProdutos.GetOrdinal("preco_custo"));
                    var outrosCustos = readerProdutos.IsDBNull(readerProdutos.GetOrdinal("outros_custos")) ? 0 : readerProdutos.GetDecimal(readerProdutos.GetOrdinal("outros_custos"));
                    var precoVenda = readerProdutos.GetDecimal(readerProdutos.GetOrdinal("preco_venda"));
                    var qtdEstoque = readerProdutos.IsDBNull(readerProdutos.GetOrdinal("qtd_estoque")) ? 0 : readerProdutos.GetDecimal(readerProdutos.GetOrdinal("qtd_estoque"));
                    var qtdEstoqueMin = readerProdutos.GetDecimal(readerProdutos.GetOrdinal("qtd_estoque_minimo"));
                    var percDesconto = 0;
                    var cstICMS = readerProdutos.IsDBNull(readerProdutos.GetOrdinal("cst_icms")) ? (object)null : readerProdutos.GetString(readerProdutos.GetOrdinal("cst_icms"));
                    var percRedBaseEfeICMS = readerProdutos.IsDBNull(readerProdutos.GetOrdinal("p_red_bc_efet_icms")) ? 0 : readerProdutos.GetDecimal(readerProdutos.GetOrdinal("p_red_bc_efet_icms"));
                    var aliqEfeICMS = readerProdutos.IsDBNull(readerProdutos.GetOrdinal("p_aliq_efet_icms")) ? 0 : readerProdutos.GetDecimal(readerProdutos.GetOrdinal("p_aliq_efet_icms"));
                    var cstPISCOFINS = readerProdutos.IsDBNull(readerProdutos.GetOrdinal("cst_pis_cofins")) ? (object)null : readerProdutos.GetString(readerProdutos.GetOrdinal("cst_pis_cofins"));
                    // The NCM is kept only when it has 2, 7 or 8 characters. Any other length,
                    // empty text or NULL is sent as null. For example "2202100" (7) passes and
                    // "220210" (6) is dropped.
                    var codNCM = !readerProdutos.IsDBNull(readerProdutos.GetOrdinal("ncm")) && !string.IsNullOrEmpty(readerProdutos.GetString(readerProdutos.GetOrdinal("ncm"))) && (readerProdutos.GetString(readerProdutos.GetOrdinal("ncm")).Count() == 2 || readerProdutos.GetString(readerProdutos.GetOrdinal("ncm")).Count() == 7 || readerProdutos.GetString(readerProdutos.GetOrdinal("ncm")).Count() == 8) ? (object)readerProdutos.GetString(readerProdutos.GetOrdinal("ncm")) : null;
                    // An empty or NULL ex_tipi becomes null. Non-numeric text makes int.Parse
                    // throw a FormatException, which ends the import.
                    var exNCM = !readerProdutos.IsDBNull(readerProdutos.GetOrdinal("ex_tipi")) && !string.IsNullOrEmpty(readerProdutos.GetString(readerProdutos.GetOrdinal("ex_tipi"))) ? (int?)int.Parse(readerProdutos.GetString(readerProdutos.GetOrdinal("ex_tipi"))) : null;
                    // The CEST is kept only when it is exactly 7 characters long; anything else is
                    // sent as null.
                    var cest = !readerProdutos.IsDBNull(readerProdutos.GetOrdinal("cest")) && !string.IsNullOrEmpty(readerProdutos.GetString(readerProdutos.GetOrdinal("cest"))) && readerProdutos.GetString(readerProdutos.GetOrdinal("cest")).Count() == 7 ? (object)readerProdutos.GetString(readerProdutos.GetOrdinal("cest")) : null;
                    var origemMerc = readerProdutos.GetInt32(readerProdutos.GetOrdinal("origem_mercadoria"));
                    // GerarCodigoProdutoFinal receives the reader on the current row, the running
                    // number and the set of scale codes gathered above.
                    var cod_produto_final = GerarCodigoProdutoFinal(readerProdutos, numeracaoRegistros, codigosBalanca);
                    var calc_similares = readerProdutos.IsDBNull(readerProdutos.GetOrdinal("forma_calculo_multissabor")) ? (int?)null : readerProdutos.GetInt32(readerProdutos.GetOrdinal("forma_calculo_multissabor"));
                    var qtd_sabores = readerProdutos.IsDBNull(readerProdutos.GetOrdinal("limite_sabores")) ? (int?)null : readerProdutos.GetInt32(readerProdutos.GetOrdinal("limite_sabores"));
                    var tipo_prod_comp = readerProdutos.IsDBNull(readerProdutos.GetOrdinal("tipo_produto_composicao")) ? (int?)null : readerProdutos.GetInt32(readerProdutos.GetOrdinal("tipo_produto_composicao"));
                    var exibir_no_ifood = !readerProdutos.IsDBNull(readerProdutos.GetOrdinal("vendido_no_ifood")) && readerProdutos.GetInt32(readerProdutos.GetOrdinal("vendido_no_ifood")) == 1;
                    var exibir_no_catalogo = !readerProdutos.IsDBNull(readerProdutos.GetOrdinal("vendido_no_catalogo")) && readerProdutos.GetInt32(readerProdutos.GetOrdinal("vendido_no_catalogo")) == 1;
                    // From version 42 the menu flag comes from its own column, and NULL stays
                    // null. Older schemas have no such column, so the catalogue flag is copied.
                    var exibir_no_menu_digital = VersaoSqliteNaviVendas >= 42 ? (readerProdutos.IsDBNull(readerProdutos.GetOrdinal("exibido_no_menu_digital")) ? (bool?)null : readerProdutos.GetInt32(readerProdutos.GetOrdinal("exibido_no_menu_digital")) == 1) : exibir_no_catalogo;
                    var producao_propria = !readerProdutos.IsDBNull(readerProdutos.GetOrdinal("producao_propria")) && readerProdutos.GetInt32(readerProdutos.GetOrdinal("producao_propria")) == 1;

                    // One VALUES tuple per row. Its placeholder order must match the column list
                    // of the INSERT below, including the version-gated tails, which use the same
                    // thresholds (40, 113, 114) in both places. Unit and subgroup are resolved
                    // inside PostgreSQL from their navi ids, so a missing match inserts NULL.
                    listaImport.Add($@"
                        (
                            @id_produto_navi_{numeracaoRegistros},
                            @codigo_sinc_{numeracaoRegistros},
                            @descricao_{numeracaoRegistros},
                            (SELECT id_prod_unidade FROM prod_unidade WHERE id_prod_unidade_navi = @id_prod_unidade_{numeracaoRegistros}),
                            (SELECT id_prod_subgrupo FROM prod_subgrupo WHERE id_prod_subgrupo_navi = @id_prod_subgrupo_{numeracaoRegistros}),
                            @id_fornecedor_{numeracaoRegistros},
                            @preco_custo_{numeracaoRegistros},
                            @outros_custos_{numeracaoRegistros},
                            @preco_venda_{numeracaoRegistros},
                            @qtd_estoque_{numeracaoRegistros},
                            @qtd_estoque_minimo_{numeracaoRegistros},
                            @perc_desconto_{numeracaoRegistros},
                            @sit_trib_icms_simples_{numeracaoRegistros},
                            @perc_red_bc_st_icms_{numeracaoRegistros},
                            @aliquota_st_icms_{numeracaoRegistros},
                            @sit_trib_pis_{numeracaoRegistros},
                            @sit_trib_cofins_{numeracaoRegistros},
                            @cod_ncm_{numeracaoRegistros},
                            @ex_ncm_{numeracaoRegistros},
                            @cest_{numeracaoRegistros},
                            @origem_mercadoria_{numeracaoRegistros},
                            @inativo_{numeracaoRegistros},
                            @exibir_no_ifood_{numeracaoRegistros},
                            @exibir_no_catalogo_{numeracaoRegistros},
                            @exibir_no_menu_digital_{numeracaoRegistros},
                            @producao_propria_{numeracaoRegistros},
                            @produto_codigo_{numeracaoRegistros}
                            {(VersaoSqliteNaviVendas >= 40 ? $@", 
                                            @tipo_produto_composicao_{numeracaoRegistros},
                                            @limite_produtos_multisabores_{numeracaoRegistros},
                                            @forma_calculo_preco_venda_multisabores_{numeracaoRegistros}
                                        " : "")}
                            {(VersaoSqliteNaviVendas >= 113 ? $@",
                                            @ingredientes_{numeracaoRegistros},        
                                            @modo_preparo_{numeracaoRegistros}
                                        " : "")}
                            {(VersaoSqliteNaviVendas >= 114 ? $@",
                                            @produto_balanca_{numeracaoRegistros}                                         
                                        " : "")}
                        )
                    ");

                    // Every placeholder used in the tuple above must get a parameter here with the
                    // same suffixed name. The version-gated ones are added further down under the
                    // same conditions.
                    listaParams.Add(new NpgsqlParameter($"@id_produto_navi_{numeracaoRegistros}", idProdNavi));
                    listaParams.Add(new NpgsqlParameter($"@codigo_sinc_{numeracaoRegistros}", codigoSinc));
                    listaParams.Add(new NpgsqlParameter($"@descricao_{numeracaoRegistros}", descricao));
                    listaParams.Add(new NpgsqlParameter($"@id_prod_unidade_{numeracaoRegistros}", idProdUnidadeNavi));
                    listaParams.Add(new NpgsqlParameter($"@id_prod_subgrupo_{numeracaoRegistros}", idSubGrupo));
                    listaParams.Add(new NpgsqlParameter($"@id_fornecedor_{numeracaoRegistros}", idFornecedor));
                    listaParams.Add(new NpgsqlParameter($"@preco_custo_{numeracaoRegistros}", precoCusto));
                    listaParams.Add(new NpgsqlParameter($"@outros_custos_{numeracaoRegistros}", outrosCustos));
                    listaParams.Add(new NpgsqlParameter($"@preco_venda_{numeracaoRegistros}", precoVenda));
                    listaParams.Add(new NpgsqlParameter($"@qtd_estoque_{numeracaoRegistros}", qtdEstoque));
                    listaParams.Add(new NpgsqlParameter($"@qtd_estoque_minimo_{numeracaoRegistros}", qtdEstoqueMin));
                    listaParams.Add(new NpgsqlParameter($"@perc_desconto_{numeracaoRegistros}", percDesconto));
                    listaParams.Add(new NpgsqlParameter($"@sit_trib_icms_simples_{numeracaoRegistros}", cstICMS));
                    listaParams.Add(new NpgsqlParameter($"@perc_red_bc_st_icms_{numeracaoRegistros}", percRedBaseEfeICMS));
                    listaParams.Add(new NpgsqlParameter($"@aliquota_st_icms_{numeracaoRegistros}", aliqEfeICMS));
                    // The single PIS/COFINS code from the source fills both sit_trib_pis and
                    // sit_trib_cofins.
                    listaParams.Add(new NpgsqlParameter($"@sit_trib_pis_{numeracaoRegistros}", cstPISCOFINS));
                    listaParams.Add(new NpgsqlParameter($"@sit_trib_cofins_{numeracaoRegistros}", cstPISCOFINS));
                    listaParams.Add(new NpgsqlParameter($"@cod_ncm_{numeracaoRegistros}", codNCM));
                    listaParams.Add(new NpgsqlParameter($"@ex_ncm_{numeracaoRegistros}", exNCM));
                    listaParams.Add(new NpgsqlParameter($"@cest_{numeracaoRegistros}", cest));
                    listaParams.Add(new NpgsqlParameter($"@origem_mercadoria_{numeracaoRegistros}", origemMerc));
                    // inativo mirrors whether the source row has a deletion timestamp.
                    listaParams.Add(new NpgsqlParameter($"@inativo_{numeracaoRegistros}", registroDeletado));
                    listaParams.Add(new NpgsqlParameter($"@exibir_no_ifood_{numeracaoRegistros}", exibir_no_ifood));
                    listaParams.Add(new NpgsqlParameter($"@exibir_no_catalogo_{numeracaoRegistros}", exibir_no_catalogo));
                    listaParams.Add(new NpgsqlParameter($"@exibir_no_menu_digital_{numeracaoRegistros}", exibir_no_menu_digital));
                    listaParams.Add(new NpgsqlParameter($"@producao_propria_{numeracaoRegistros}", producao_propria));
                    listaParams.Add(new NpgsqlParameter($"@produto_codigo_{numeracaoRegistros}", cod_produto_final));

                    // Composition columns exist only from version 40. Their three parameters must
                    // be added whenever the tuple includes their placeholders.
                    if (VersaoSqliteNaviVendas >= 40) {
                        var inativarSimilaresETroca = false;
                        // Source composition type 2 is written as 4, and every other value, NULL
                        // included, is written as 1.
                        if (tipo_prod_comp == 2) {
                            listaParams.Add(new NpgsqlParameter($"@tipo_produto_composicao_{numeracaoRegistros}", 4));
                            inativarSimilaresETroca = true;
                        } else {
                            listaParams.Add(new NpgsqlParameter($"@tipo_produto_composicao_{numeracaoRegistros}", 1));
                        }

                        // Only the multi-flavour pricing modes 1 and 2 pass through. NULL or any
                        // other value is sent as null.
                        switch (calc_similares) {
                            case 1:
                                listaParams.Add(new NpgsqlParameter($"@forma_calculo_preco_venda_multisabores_{numeracaoRegistros}", 1));
                                break;
                            case 2:
                                listaParams.Add(new NpgsqlParameter($"@forma_calculo_preco_venda_multisabores_{numeracaoRegistros}", 2));
                                break;
                            default:
                                listaParams.Add(new NpgsqlParameter($"@forma_calculo_preco_venda_multisabores_{numeracaoRegistros}", null));
                                break;
                        }
                        listaParams.Add(new NpgsqlParameter($"@limite_produtos_multisabores_{numeracaoRegistros}", qtd_sabores));
                    }

                    // Ingredients and preparation text come in from version 113 and land in
                    // ingredientes_producao and modo_preparo. NULL stays null.
                    if (VersaoSqliteNaviVendas >= 113) {
                        string ingredientes = readerProdutos.IsDBNull(readerProdutos.GetOrdinal("ingredientes")) ? null : readerProdutos.GetString(readerProdutos.GetOrdinal("ingredientes"));
                        string modoPreparo = readerProdutos.IsDBNull(readerProdutos.GetOrdinal("modo_preparo")) ? null : readerProdutos.GetString(readerProdutos.GetOrdinal("modo_preparo"));

                        listaParams.Add(new NpgsqlParameter($"@ingredientes_{numeracaoRegistros}", ingredientes));
                        listaParams.Add(new NpgsqlParameter($"@modo_preparo_{numeracaoRegistros}", modoPreparo));
                    }

                    // From version 114 the product counts as a scale product only when the enable
                    // column holds exactly 1, and NULL counts as false.
                    if (VersaoSqliteNaviVendas >= 114) {
                        bool produtoBalanca = !readerProdutos.IsDBNull(readerProdutos.GetOrdinal("codigo_produto_balanca_etiquetadora_habilitado")) && readerProdutos.GetInt32(readerProdutos.GetOrdinal("codigo_produto_balanca_etiquetadora_habilitado")) == 1;

                        listaParams.Add(new NpgsqlParameter($"@produto_balanca_{numeracaoRegistros}", produtoBalanca));
                    }

                    // Photo rows share the product's @id_produto_navi_n parameter. Their subquery
                    // can only find the new id_produto because the product batch is executed
                    // before this photo batch.
                    if (importarFotos) {
                        var foto = readerProdutos.IsDBNull(readerProdutos.GetOrdinal("foto")) ? null : readerProdutos.GetValue(readerProdutos.GetOrdinal("foto"));
                        // The raw photo value is cast to byte[] (null stays null) and handed, with
                        // the product's navi id, to GerarFoto48. The result goes to foto_48.
                        var foto48 = GerarFoto48((byte[])foto, idProdNavi);

                        listaImportFotos.Add($@"
                            (
                                @id_produto_navi_{numeracaoRegistros},
                                (SELECT id_produto FROM produto WHERE id_produto_navi = @id_produto_navi_{numeracaoRegistros}),
                                @foto_{numeracaoRegistros},
                                @foto_48_{numeracaoRegistros}
                            )
                        ");

                        listaParams.Add(new NpgsqlParameter($"@foto_{numeracaoRegistros}", foto));
                        listaParams.Add(new NpgsqlParameter($"@foto_48_{numeracaoRegistros}", foto48));
                    }

                    ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                    // Closes the batch after maxInserts rows and resets the batch counter. haMais
                    // stays true, so the outer loop starts a new batch from the next reader row.
                    // When the total is an exact multiple of maxInserts, the last pass reads
                    // nothing, both lists stay empty and no statement is sent.
                    if (numeracaoInsert == maxInserts) {
                        numeracaoInsert = 0;
                        break;
                    }
                }

                // Skipped when the batch is empty, which happens on the final pass after an
                // exact-multiple total or when the query returns no rows.
                if (listaImport.Any()) {
                    notify?.Invoke("Importando produtos");

                    var nomeTabela = "produto";
                    var commandProdutos = new NpgsqlCommand($@"
                    INSERT INTO {nomeTabela} (
                        id_produto_navi,
                        codigo_sinc,
                        descricao,
                        id_prod_unidade,
                        id_prod_subgrupo,
                        id_fornecedor,
                        preco_custo,
                        outros_custos,
                        preco_venda,
                        qtd_estoque,
                        qtd_estoque_minimo,
                        perc_desconto,
                        sit_trib_icms_simples,
                        perc_red_bc_st_icms,
                        aliquota_st_icms,
                        sit_trib_pis,
                        sit_trib_cofins,
                        cod_ncm,
                        ex_ncm,
                        cest,
                        origem_mercadoria,
                        inativo,
                        exibir_no_ifood,
                        exibir_no_catalogo,
                        exibir_no_menu_digital,
                        producao_propria,
                        produto_codigo
                        
                        {(VersaoSqliteNaviVendas >= 40 ? $@", 
                                        tipo_produto_composicao,
                                        limite_produtos_multisabores,
                                        forma_calculo_preco_venda_multisabores
                                        " : "")}
                        {(VersaoSqliteNaviVendas >= 113 ? $@",
                                        ingredientes_producao,        
                                        modo_preparo
                                    " : "")}
                        {(VersaoSqliteNaviVendas >= 114 ? $@",
                                        produto_balanca
                                    " : "")}
                    ) VALUES
                        {(string.Join(", ", listaImport))};");

                    // Clones go into the command rather than the listed parameters themselves. An
                    // Npgsql parameter can belong to only one collection, and the same list also
                    // feeds the photo command.
                    commandProdutos.Parameters.AddRange(listaParams.Select(it => it.Clone()).ToArray());

                    ClsBDPostgreSQL.GetInstancia().ExecutaQuery(commandProdutos);
                    ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                }

                // Runs after the product INSERT of the same batch, so the id_produto lookup in
                // each photo tuple sees the rows just written.
                if (listaImportFotos.Any()) {
                    notify?.Invoke("Importando produtos");

                    var nomeTabela = "produto_foto";
                    var commandProdutos = new NpgsqlCommand($@"
                    INSERT INTO {nomeTabela} (
                        id_produto_navi,
                        id_produto,
                        foto,
                        foto_48
                    ) VALUES
                        {(string.Join(", ", listaImportFotos))};");

                    // The whole batch parameter list is attached again, cloned, so that the shared
                    // @id_produto_navi_n names used by the photo tuples resolve.
                    commandProdutos.Parameters.AddRange(listaParams.Select(it => it.Clone()).ToArray());
                    ClsBDPostgreSQL.GetInstancia().ExecutaQuery(commandProdutos);
                    ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                }
            }
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
            // Products measured at the checkout scale are flagged from version 39.
            if (VersaoSqliteNaviVendas >= 39) {
                // Selects ids of products whose unit is weighed at the checkout, combined with
                // balanca_checkout_config. The LEFT JOIN has no ON clause, so every such product
                // pairs with every config row, and only those paired with an enabled config pass.
                // GROUP_CONCAT joins the ids with ';' into a single row.
                using (var readerProdutosPesadoBalcao = new SQLiteCommand(@"
                    SELECT 
	                    GROUP_CONCAT(id_produto, ';') AS produtos_id
                    FROM
	                    produto
	                    INNER JOIN prod_unidade USING(id_prod_unidade)
	                    LEFT JOIN balanca_checkout_config
                    WHERE
	                    prod_unidade.pesada_no_caixa = 1
	                    AND COALESCE(balanca_checkout_config.habilitada, 0) = 1;
                ", naviConnection).ExecuteReader()) {
                    readerProdutosPesadoBalcao.Read();
                    // The aggregate always yields one row. When nothing matches, produtos_id is
                    // NULL and an empty array is used instead. Example: "a;b" becomes ["a", "b"].
                    var produtosId = readerProdutosPesadoBalcao.Get<string>("produtos_id")?.Split(';') ?? new string[0];

                    // Any is false only for the NULL case, so the UPDATE runs only when at least
                    // one id was found.
                    if (produtosId.Any()) {
                        ClsBDPostgreSQL.GetInstancia().ExecutaQuery(
                            new NpgsqlCommand("UPDATE produto SET produto_pesado_caixa = TRUE WHERE id_produto_navi = ANY(@id_produtos_navi);")
                            .Apply(it => {
                                // The ids are sent as a single text[] parameter and matched with
                                // ANY, so one statement covers all of them.
                                it.Parameters.AddWithValue("@id_produtos_navi", NpgsqlDbType.Array | NpgsqlDbType.Text, produtosId.ToArray());
                            })
                        );
                    }
                }
            }

            // Composition items exist from version 40 and are imported after all products, because
            // each item looks up both of its products by navi id.
            if (VersaoSqliteNaviVendas >= 40) {
                // Only live items of live composite products are read. The component product
                // itself is not filtered here, so an item whose component was not imported gets
                // NULL from its lookup.
                using (var readerProdutosComposicaoItens = new SQLiteCommand(@"
                    SELECT 
                        prod_composicao_item.* 
                    FROM 
                        prod_composicao_item
                        INNER JOIN produto ON prod_composicao_item.id_produto_composto = produto.id_produto
                    WHERE 
                        prod_composicao_item.data_hora_deletado IS NULL
                        AND produto.data_hora_deletado IS NULL;
                ", naviConnection).ExecuteReader()) {
                    var haMaisComposicao = true;
                    var numeracaoRegistrosComposicao = 0;
                    var numeracaoInsertComposicao = 0;
                    while (haMaisComposicao) {
                        var parametrosComposicao = new List<NpgsqlParameter>();
                        var itensComposicao = new List<string>();
                        // Same batching scheme as the products: a running counter keeps
                        // placeholder names unique, and a per-batch counter breaks at maxInserts.
                        while (haMaisComposicao = readerProdutosComposicaoItens.Read()) {
                            numeracaoRegistrosComposicao++; numeracaoInsertComposicao++;
                            var idComposicaoNavi = readerProdutosComposicaoItens.GetString(readerProdutosComposicaoItens.GetOrdinal("id_prod_composicao_item"));
                            var idProdutoCompostoNavi = readerProdutosComposicaoItens.GetString(readerProdutosComposicaoItens.GetOrdinal("id_produto_composto"));
                            var idProdutoItemNavi = readerProdutosComposicaoItens.GetString(readerProdutosComposicaoItens.GetOrdinal("id_produto_item"));
                            var qtd = readerProdutosComposicaoItens.GetDecimal(readerProdutosComposicaoItens.GetOrdinal("qtd"));

                            // The composite and the component are each mapped from their navi id
                            // to the PostgreSQL id_produto by a subquery. The order of the tuple
                            // fields must match the prod_composicao column list.
                            itensComposicao.Add($@"
                                (
                                    @id_prod_composicao_navi_{numeracaoRegistrosComposicao},
                                    (SELECT id_produto FROM produto WHERE id_produto_navi = @id_produto_composto_{numeracaoRegistrosComposicao}),
                                    (SELECT id_produto FROM produto WHERE id_produto_navi = @id_produto_item_{numeracaoRegistrosComposicao}),
                                    @qtd_{numeracaoRegistrosComposicao}
                                )");
                            parametrosComposicao.Add(new NpgsqlParameter($"@id_prod_composicao_navi_{numeracaoRegistrosComposicao}", idComposicaoNavi));
                            parametrosComposicao.Add(new NpgsqlParameter($"@id_produto_composto_{numeracaoRegistrosComposicao}", idProdutoCompostoNavi));
                            parametrosComposicao.Add(new NpgsqlParameter($"@id_produto_item_{numeracaoRegistrosComposicao}", idProdutoItemNavi));
                            parametrosComposicao.Add(new NpgsqlParameter($"@qtd_{numeracaoRegistrosComposicao}", qtd));

                            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                            // Resets the batch counter and leaves haMaisComposicao true, so the
                            // outer loop flushes this batch and continues reading.
                            if (numeracaoInsertComposicao == maxInserts) {
                                numeracaoInsertComposicao = 0;
                                break;
                            }
                        }
                        if (itensComposicao.Any()) {
                            var commandComposicao = new NpgsqlCommand(@"
                            INSERT INTO prod_composicao (
                                id_prod_composicao_navi,
                                id_produto_composto,
                                id_produto_item,
                                qtd
                            ) VALUES
                            " + (string.Join(", ", itensComposicao)) + ";");

                            // Each batch attaches clones of its own parameters, the same way the
                            // product batches do.
                            commandComposicao.Parameters.AddRange(parametrosComposicao.Select(it => it.Clone()).ToArray());
                            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(commandComposicao);
                            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                        }
                    }
                    ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                }
            }

            // Scale-label settings are carried over from version 114, matching the scale columns
            // read earlier.
            if (VersaoSqliteNaviVendas >= 114) {
                using (var reader = new SQLiteCommand(@"
                    SELECT 
                        modo_utilizacao
                    FROM config_balanca_etiquetadora
                    WHERE habilitado_balanca_etiquetadora = 1;
                ", naviConnection).ExecuteReader()) {
                    
                    // Only the first enabled configuration row is used. Without one,
                    // config_produto is left unchanged.
                    if (reader.Read()) {
                        // modo_utilizacao 0 maps to true and any other value to false. That
                        // boolean becomes informar_peso_ou_valor_balanca.
                        var usarCodProduto = reader.Get<int>("modo_utilizacao") == 0;
                        // The UPDATE has no WHERE, so every config_produto row gets the scale
                        // flags, a 6-digit product code starting at digit 2, and the
                        // weight-or-value mode derived above.
                        ClsBDPostgreSQL.GetInstancia().ExecutaQuery(
                            new NpgsqlCommand(@"
                                    UPDATE config_produto
                                        SET  usar_balanca = true,
                                            usar_cod_produto_na_balanca = true,
                                            tamanho_cod_produto_balanca = 6,
                                            digito_inicial_busca_cod_balanca = 2,                                               
                                            informar_peso_ou_valor_balanca = @modo_utilizacao;
                                ")
                                .Apply(it => {
                                    it.Parameters.AddWithValue("@modo_utilizacao", usarCodProduto);
                                })
                        );
                    }
                }
            }
        }
    }
}
